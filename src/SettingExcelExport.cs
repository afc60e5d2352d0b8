/*
 * Holds two groups of export settings, one for plain spreadsheet export and one for template
 * export, as in-memory fields that start at built-in defaults. LoadFromDb overwrites them from the
 * name/value rows of the ExcelExport table. The Set methods change them and raise one shared
 * modified flag. SaveToDb compares each field's text with its stored row and issues an UPDATE only
 * where the two differ. Both LoadFromDb and a completed SaveToDb clear the flag, so HasModify
 * reports changes made since the last load or save.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SQLite;

public class SettingExcelExport : IDisposable
{
    #region 成员变量

    /// <summary>
    /// Raised by every Set method through SetModify and cleared by LoadFromDb and at the end of
    /// SaveToDb; it records only that a setter was called, not that any value differs from the
    /// stored one.
    /// </summary>
    private bool m_has_modify = false;

    //Excel导出默认配置
    private int m_Excel_ExportType = 0;  //导出类型
    /// <summary>
    /// These initial values stay in effect for any setting whose name has no row in the ExcelExport
    /// table, and for all settings when the table is empty.
    /// </summary>
    private string m_Tittle_Excel = "Data Export Title Example";
    private int m_Coefficient_Excel = 50;
    private int m_CalculationOrder_Excel = 0;
    private int m_ExportStruct_Excel = 0;
    private int m_AxisCount_Excel = 2;
    private int m_chkOriginalValue_Excel = 0;
    private int m_chkCheckValue_Excel = 0;
    private int m_chkOffset_Excel = 0;
    private int m_chkOffsetAll_Excel = 0;
    private int m_chkDisplacement_Excel = 0;
    private int m_chkDisplacementAll_Excel = 0;

    //Templet导出配置
    private string m_Tittle_Templet = "Data Export Title Example";
    private int m_Coefficient_Templet = 50;
    private int m_CalculationOrder_Templet = 0;
    private int m_AxisCount_Templet = 2;
    /// <summary>
    /// Empty until loaded or set; SaveToDb compares and writes empty text like any other value.
    /// </summary>
    private string m_TempletName_Templet = "";
    private string m_TempletPath_Templet = "";
    private int m_ExportDataType_Templet = 0;  //导出数据类型选择，英制或公制
    private int m_chkExportBaseLineEnabled_Templet = 0;

    /// <summary>
    /// Supplies the connection through GetDB, and every command in this class is built on it; the
    /// object is only stored here and is never opened, closed or disposed by this class.
    /// </summary>
    private Database m_systemdb;

    #endregion

    public SettingExcelExport(Database systemdb)
    {
        m_systemdb = systemdb;
    }

    //将数据从数据库中读取到程序中
    public void LoadFromDb()
    {
        // Cleared first so that, even when the table has no rows and the method returns early, the
        // object reports no pending changes.
        m_has_modify = false;

        //填充SQLite查询语句
        string selectConfigValueSql;
        // All rows are read in one query; row order matters only when a name appears more than
        // once.
        selectConfigValueSql = "SELECT name,value FROM ExcelExport;";

        using (SQLiteCommand cmd = new SQLiteCommand(selectConfigValueSql, m_systemdb.GetDB()))
        using (SQLiteDataReader reader = cmd.ExecuteReader())
        {
            // An empty table ends loading here and leaves every field at its previous value;
            // otherwise the do-while handles the row already read before advancing.
            if (!reader.Read())
                return;

            string configItemName = "";
            string configItemValue;
            do
            {
                configItemName = reader.GetString(reader.GetOrdinal("name"));
                configItemValue = reader.GetString(reader.GetOrdinal("value"));
                // Names are matched exactly and case-sensitively, unknown names are ignored, and
                // for a duplicated name the later row wins. Numeric settings go through
                // Convert.ToInt32, so a stored value such as "abc" throws FormatException and the
                // rows after it are not loaded.
                if (configItemName.Equals("ExcelExportType"))
                {
                    m_Excel_ExportType = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("Tittle_Excel"))
                {
                    m_Tittle_Excel = configItemValue;
                }
                else if (configItemName.Equals("Coefficient_Excel"))
                {
                    m_Coefficient_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("CalculationOrder_Excel"))
                {
                    m_CalculationOrder_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("ExportStruct_Excel"))
                {
                    m_ExportStruct_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("AxisCount_Excel"))
                {
                    m_AxisCount_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("chkOriginalValue_Excel"))
                {
                    m_chkOriginalValue_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("chkCheckValue_Excel"))
                {
                    m_chkCheckValue_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("chkOffset_Excel"))
                {
                    m_chkOffset_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("chkOffsetAll_Excel"))
                {
                    m_chkOffsetAll_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("chkDisplacement_Excel"))
                {
                    m_chkDisplacement_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("chkDisplacementAll_Excel"))
                {
                    m_chkDisplacementAll_Excel = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("Tittle_Templet"))
                {
                    m_Tittle_Templet = configItemValue;
                }
                else if (configItemName.Equals("Coefficient_Templet"))
                {
                    m_Coefficient_Templet = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("CalculationOrder_Templet"))
                {
                    m_CalculationOrder_Templet = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("AxisCount_Templet"))
                {
                    m_AxisCount_Templet = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("TempletName_Templet"))
                {
                    m_TempletName_Templet = configItemValue;
                }
                else if (configItemName.Equals("TempletPath_Templet"))
                {
                    m_TempletPath_Templet = configItemValue;
                }
                else if (configItemName.Equals("ExportDataType_Templet"))
                {
                    m_ExportDataType_Templet = Convert.ToInt32(configItemValue);
                }
                else if (configItemName.Equals("chkExportBaseLineEnabled_Templet"))
                {
                    m_chkExportBaseLineEnabled_Templet = Convert.ToInt32(configItemValue);
                }
            } while (reader.Read());
        }
    }

    //将数据从程序中保存到数据库中
    public bool SaveToDb()
    {
        // One command is shared by all UpdateItem calls, while each ItemHasModify comparison
        // builds its own command on the same connection.
        using (SQLiteCommand cmd = new SQLiteCommand(m_systemdb.GetDB()))
        {
            //Excel导出默认配置
            {
                // ItemHasModify returns true when the stored text equals the field's text, so the
                // update runs only for a differing value or a missing row. Example: stored "2" and
                // field 2 format to the same "2", so nothing is written; field 3 gives "3", a
                // mismatch, so an UPDATE runs. For a missing row the UPDATE matches nothing and no
                // row is added.
                if (false == ItemHasModify("ExcelExportType", string.Format("{0}", m_Excel_ExportType)))
                {
                    UpdateItem(cmd, "ExcelExportType", string.Format("{0}", m_Excel_ExportType));
                }
                if (false == ItemHasModify("Tittle_Excel", m_Tittle_Excel))
                {
                    UpdateItem(cmd, "Tittle_Excel", string.Format("{0}", m_Tittle_Excel));
                }
                if (false == ItemHasModify("Coefficient_Excel", string.Format("{0}", m_Coefficient_Excel)))
                {
                    UpdateItem(cmd, "Coefficient_Excel", string.Format("{0}", m_Coefficient_Excel));
                }
                if (false == ItemHasModify("CalculationOrder_Excel", string.Format("{0}", m_CalculationOrder_Excel)))
                {
                    UpdateItem(cmd, "CalculationOrder_Excel", string.Format("{0}", m_CalculationOrder_Excel));
                }
                if (false == ItemHasModify("ExportStruct_Excel", string.Format("{0}", m_ExportStruct_Excel)))
                {
                    UpdateItem(cmd, "ExportStruct_Excel", string.Format("{0}", m_ExportStruct_Excel));
                }
                if (false == ItemHasModify("AxisCount_Excel", string.Format("{0}", m_AxisCount_Excel)))
                {
                    UpdateItem(cmd, "AxisCount_Excel", string.Format("{0}", m_AxisCount_Excel));
                }
                if (false == ItemHasModify("chkOriginalValue_Excel", string.Format("{0}", m_chkOriginalValue_Excel)))
                {
                    UpdateItem(cmd, "chkOriginalValue_Excel", string.Format("{0}", m_chkOriginalValue_Excel));
                }
                if (false == ItemHasModify("chkCheckValue_Excel", string.Format("{0}", m_chkCheckValue_Excel)))
                {
                    UpdateItem(cmd, "chkCheckValue_Excel", string.Format("{0}", m_chkCheckValue_Excel));
                }
                if (false == ItemHasModify("chkOffset_Excel", string.Format("{0}", m_chkOffset_Excel)))
                {
                    UpdateItem(cmd, "chkOffset_Excel", string.Format("{0}", m_chkOffset_Excel));
                }
                if (false == ItemHasModify("chkOffsetAll_Excel", string.Format("{0}", m_chkOffsetAll_Excel)))
                {
                    UpdateItem(cmd, "chkOffsetAll_Excel", string.Format("{0}", m_chkOffsetAll_Excel));
                }
                if (false == ItemHasModify("chkDisplacement_Excel", string.Format("{0}", m_chkDisplacement_Excel)))
                {
                    UpdateItem(cmd, "chkDisplacement_Excel", string.Format("{0}", m_chkDisplacement_Excel));
                }
                if (false == ItemHasModify("chkDisplacementAll_Excel", string.Format("{0}", m_chkDisplacementAll_Excel)))
                {
                    UpdateItem(cmd, "chkDisplacementAll_Excel", string.Format("{0}", m_chkDisplacementAll_Excel));
                }
            }

            //Templet导出配置
            {
                if (false == ItemHasModify("Tittle_Templet", m_Tittle_Templet))
                {
                    UpdateItem(cmd, "Tittle_Templet", string.Format("{0}", m_Tittle_Templet));
                }
                if (false == ItemHasModify("Coefficient_Templet", string.Format("{0}", m_Coefficient_Templet)))
                {
                    UpdateItem(cmd, "Coefficient_Templet", string.Format("{0}", m_Coefficient_Templet));
                }
                // The int overload formats the value with {0} itself, giving the same text as the
                // explicit string.Format calls used above.
                if (false == ItemHasModify("CalculationOrder_Templet",
                    m_CalculationOrder_Templet))
                {
                    UpdateItem(cmd, "CalculationOrder_Templet", string.Format("{0}", m_CalculationOrder_Templet));
                }
                if (false == ItemHasModify("AxisCount_Templet", m_AxisCount_Templet))
                {
                    UpdateItem(cmd, "AxisCount_Templet", string.Format("{0}", m_AxisCount_Templet));
                }
                if (false == ItemHasModify("TempletName_Templet", m_TempletName_Templet))
                {
                    UpdateItem(cmd, "TempletName_Templet", string.Format("{0}", m_TempletName_Templet));
                }
                if (false == ItemHasModify("TempletPath_Templet", m_TempletPath_Templet))
                {
                    UpdateItem(cmd, "TempletPath_Templet", string.Format("{0}", m_TempletPath_Templet));
                }
                if (false == ItemHasModify("ExportDataType_Templet", m_ExportDataType_Templet))
                {
                    UpdateItem(cmd, "ExportDataType_Templet", string.Format("{0}", m_ExportDataType_Templet));
                }
                if (false == ItemHasModify("chkExportBaseLineEnabled_Templet",
                    m_chkExportBaseLineEnabled_Templet))
                {
                    UpdateItem(cmd, "chkExportBaseLineEnabled_Templet", string.Format("{0}", m_chkExportBaseLineEnabled_Templet));
                }
            }

            // Reached only if every comparison and update finished; an exception from any of them
            // leaves the method with the flag still set.
            m_has_modify = false;
        }
        // The result is true whenever the method returns normally; failures surface only as
        // exceptions.
        return true;
    }

    //更新配置项的值
    private void UpdateItem(SQLiteCommand cmd, string itemName, string configValue)
    {
        // The name is the key, and the value column always receives text, matching how LoadFromDb
        // reads it back with GetString.
        cmd.CommandText = "update ExcelExport set value = @value where name=@name;";
        // Needed because the same command is reused for every item; without clearing, the previous
        // call's @value and @name would stay in the collection beside the new ones.
        cmd.Parameters.Clear();
        cmd.Parameters.AddWithValue("@value", configValue);
        cmd.Parameters.AddWithValue("@name", itemName);
        cmd.ExecuteNonQuery();
    }

    //修改标志位诊断，修改成功则返回true,否则返回false
    //将存储中的值和配置项中的值作比较，如果相等则返回true，不相等则返回false
    private bool ItemHasModify(string name, float newValue)
    {
        // Floats are formatted with {0} under the current culture, so the compared text can use a
        // comma as the decimal separator on some systems.
        return ItemHasModify(name, string.Format("{0}", newValue));
    }

    private bool ItemHasModify(string itemName, int configValue)
    {
        return ItemHasModify(itemName, string.Format("{0}", configValue));
    }

    /// <summary>
    /// Returns true only when a row with this name exists and its value text equals configValue
    /// exactly. A missing row or any textual difference, such as a stored "050" against "50",
    /// returns false. Only the first matching row is checked.
    /// </summary>
    private bool ItemHasModify(string itemName, string configValue)
    {
        using (SQLiteCommand cmd = new SQLiteCommand(m_systemdb.GetDB()))
        {
            cmd.CommandText = "SELECT value from ExcelExport where name=@name;";
            cmd.Parameters.AddWithValue("@name", itemName);
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                // return false if there are no rows
                if (!reader.Read())
                    return false;
                if (!reader.GetString(0).Equals(configValue))
                    return false;
            }
        }

        return true;
    }


    #region 导出数据源相关配置
    //设置和读取数据类型
    public void SetExcelExportType(int value)
    {
        // Marks the object modified even when the new value equals the current one.
        SetModify();
        m_Excel_ExportType = value;
    }

    public int GetExcelExportType()
    {
        return m_Excel_ExportType;
    }

    public void SetTittle_Excel(string value)
    {
        SetModify();
        m_Tittle_Excel = value;
    }

    public string GetTittle_Excel()
    {
        return m_Tittle_Excel;
    }

    /// <summary>
    /// No range check is applied; any int is kept and later written back as its decimal text.
    /// </summary>
    public void SetCoefficient_Excel(int value)
    {
        SetModify();
        m_Coefficient_Excel = value;
    }

    public int GetCoefficient_Excel()
    {
        return m_Coefficient_Excel;
    }

    public void SetCalculationOrder_Excel(int value)
    {
        SetModify();
        m_CalculationOrder_Excel = value;
    }

    public int GetCalculationOrder_Excel()
    {
        return m_CalculationOrder_Excel;
    }

    public void SetExportStruct_Excel(int value)
    {
        SetModify();
        m_ExportStruct_Excel = value;
    }

    public int GetExportStruct_Excel()
    {
        return m_ExportStruct_Excel;
    }

    public void SetAxisCount_Excel(int value)
    {
        SetModify();
        m_AxisCount_Excel = value;
    }

    public int GetAxisCount_Excel()
    {
        return m_AxisCount_Excel;
    }

    /// <summary>
    /// The chk fields are plain ints, and nothing here limits them to 0 and 1.
    /// </summary>
    public void SetchkOriginalValue_Excel(int value)
    {
        SetModify();
        m_chkOriginalValue_Excel = value;
    }

    public int GetchkOriginalValue_Excel()
    {
        return m_chkOriginalValue_Excel;
    }

    public void SetchkCheckValue_Excel(int value)
    {
        SetModify();
        m_chkCheckValue_Excel = value;
    }

    public int GetchkCheckValue_Excel()
    {
        return m_chkCheckValue_Excel;
    }

    public void SetchkOffset_Excel(int value)
    {
        SetModify();
        m_chkOffset_Excel = value;
    }

    public int GetchkOffset_Excel()
    {
        return m_chkOffset_Excel;
    }

    public void SetchkOffsetAll_Excel(int value)
    {
        SetModify();
        m_chkOffsetAll_Excel = value;
    }

    public int GetchkOffsetAll_Excel()
    {
        return m_chkOffsetAll_Excel;
    }

    public void SetchkDisplacement_Excel(int value)
    {
        SetModify();
        m_chkDisplacement_Excel = value;
    }

    public int GetchkDisplacement_Excel()
    {
        return m_chkDisplacement_Excel;
    }

    public void SetchkDisplacementAll_Excel(int value)
    {
        SetModify();
        m_chkDisplacementAll_Excel = value;
    }

    public int GetchkDisplacementAll_Excel()
    {
        return m_chkDisplacementAll_Excel;
    }
    #endregion

    #region 模版导出数据源相关配置

    //设置和读取数据类型
    public void SetTittle_Templet(string value)
    {
        // Template setters raise the same flag as the plain-export setters, so HasModify cannot
        // tell which group changed.
        SetModify();
        m_Tittle_Templet = value;
    }

    public string GetTittle_Templet()
    {
        return m_Tittle_Templet;
    }

    public void SetCoefficient_Templet(int value)
    {
        SetModify();
        m_Coefficient_Templet = value;
    }

    public int GetCoefficient_Templet()
    {
        return m_Coefficient_Templet;
    }

    public void SetCalculationOrder_Templet(int value)
    {
        SetModify();
        m_CalculationOrder_Templet = value;
    }

    public int GetCalculationOrder_Templet()
    {
        return m_CalculationOrder_Templet;
    }

    public void SetAxisCount_Templet(int value)
    {
        SetModify();
        m_AxisCount_Templet = value;
    }

    public int GetAxisCount_Templet()
    {
        return m_AxisCount_Templet;
    }

    public void SetTempletName_Templet(string value)
    {
        SetModify();
        m_TempletName_Templet = value;
    }

    public string GetTempletName_Templet()
    {
        return m_TempletName_Templet;
    }

    /// <summary>
    /// Kept as text only; this class never checks that the path exists.
    /// </summary>
    public void SetTempletPath_Templet(string value)
    {
        SetModify();
        m_TempletPath_Templet = value;
    }

    public string GetTempletPath_Templet()
    {
        return m_TempletPath_Templet;
    }

    public void SetExportDataType_Templet(int value)
    {
        SetModify();
        m_ExportDataType_Templet = value;
    }

    public int GetExportDataType_Templet()
    {
        return m_ExportDataType_Templet;
    }

    public void SetchkExportBaseLineEnabled_Templet(int value)
    {
        SetModify();
        m_chkExportBaseLineEnabled_Templet = value;
    }

    public int GetchkExportBaseLineEnabled_Templet()
    {
        return m_chkExportBaseLineEnabled_Templet;
    }

    #endregion


    //判断默认参数是否发生了变化
    public bool HasModify()
    {
        // True after any setter call since the last LoadFromDb or completed SaveToDb.
        return m_has_modify;
    }

    //设置修改过的标志
    public void SetModify()
    {
        // The check only avoids rewriting a flag that is already set; the result is the same as
        // assigning true directly.
        if (false == m_has_modify)
        {
            m_has_modify = true;
        }
    }

    #region IDisposable实现
    /// <summary>
    /// Subclass overrides receive disposing as true when called from Dispose(); this class holds no
    /// resources of its own to release here.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            // 释放托管资源
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Tells the runtime that no finalizer needs to run for this object after explicit
        // disposal.
        GC.SuppressFinalize(this);
    }
    #endregion
}
