/*
 * Holds one in-memory copy of the application settings and keeps it in step with the name/value
 * rows of the SQLite option table reached through the Database object. The constructor gives every
 * field a default, and LoadFromDb then overwrites each field that has a matching row. The Get/Set
 * pairs read and change that copy, and every setter raises one shared dirty flag. SaveToDb walks
 * all nineteen settings, asks ItemHasModify whether the stored text already equals the field
 * written as text, and runs an UPDATE only for those that differ; both load and save clear the
 * flag, which callers read through HasModify.
 */
using System;
using System.Linq;
using System.Text;

using System.Data.SQLite;

public class Setting : IDisposable
{
    /// <summary>
    /// Dirty flag shared by all setters: any Set call raises it, and LoadFromDb and SaveToDb lower
    /// it. Nothing in this class reads it except HasModify, so SaveToDb compares every value on its
    /// own rather than trusting the flag.
    /// </summary>
    private bool m_has_modify;

    private String m_tittle;

    /// <summary>
    /// The integer settings are kept as int here but travel to and from the option table as decimal
    /// text, parsed with Convert.ToInt32 on load and written with String.Format on save.
    /// </summary>
    private int m_ComType;

    private String m_DeviceIP;

    private int m_DevicePort;

    private String m_PortNameSerialPort;

    private int m_BaudRateSerialPort;

    /// <summary>
    /// Stored as an int rather than a bool so it round-trips through the same text conversion as
    /// the other numeric options; nothing here limits it to 0 or 1.
    /// </summary>
    private int m_AutoConnectEnabled;


    private int m_ReadInterval;

    private int m_NodeCount;

    private int m_TotalNodeCount;

    private int m_CacheDataCount;

    private int m_PlotXDataCount;

    private int m_LanguageIndex;

    private int m_TestModeEnabled;

    private int m_ReadIntervalTestMode;

    /// <summary>
    /// Kept as the raw text from the table; this class never parses it as a time, so a malformed
    /// value is stored and saved unchanged.
    /// </summary>
    private String m_StartReadTime;

    private String m_SaveDataDir;

    private String m_SaveImageDir;

    private int m_DataSortingTypeForExport;

	/// <summary>
	/// Source of the SQLite connection for every command built here; Dispose never touches it, so
	/// the caller keeps ownership of the connection.
	/// </summary>
	private Database m_systemdb;

	public Setting(Database systemdb)
	{
        m_has_modify = false;
		// No database access happens here, so a new object only holds the defaults below until
		// LoadFromDb is called.
		m_systemdb = systemdb;

        //设置创建的初始参数值
		m_tittle = "高精度无线倾斜监测系统";
		m_ComType = 1;
        m_DeviceIP = "192.168.1.9";
        m_DevicePort = 502;
        m_PortNameSerialPort = "COM1";
		// Any setting without a row in the option table keeps the value assigned here even after
		// LoadFromDb, and SaveToDb cannot add such a row later.
		m_BaudRateSerialPort = 1;
		m_AutoConnectEnabled = 0;
		m_ReadInterval = 60;

        m_NodeCount = 60;
        m_TotalNodeCount = 255;
        m_CacheDataCount = 60;
        m_PlotXDataCount = 20;
        m_LanguageIndex = (int)LanguageType.SimpleChinese;

	    m_TestModeEnabled = 0;
	    m_ReadIntervalTestMode = 5000;
		m_StartReadTime = "10:29:10";
		m_SaveDataDir = "D:\\MeasureData\\Data";
		m_SaveImageDir = "D:\\MeasureData\\Image";
        m_DataSortingTypeForExport = (int)DataSortingTypeForExport.DataSortingType_Ascending;
	}

    /// <summary>
    /// Empty, so disposing this object releases nothing and leaves the connection open.
    /// </summary>
    private void ReleaseResources()
    {
    }
	
	/// <summary>
	/// Reads every row of option and copies each recognised name into its field; unrecognised names
	/// are skipped, and if a name appears twice the later row wins. Names match by exact,
	/// case-sensitive comparison, so a row named "comtype" is ignored.
	/// </summary>
	public void LoadFromDb()
	{
		String name, val;
		
		SQLiteCommand command = new SQLiteCommand(m_systemdb.GetDB());
		SQLiteDataReader reader = null;
		try
		{
			// Cleared before any row is read, so even a load that fails midway leaves the flag
			// false while the fields already read keep their new values.
			m_has_modify = false;
			
			String sql = "SELECT name,value FROM option;";
			command.CommandText = sql;
			reader = command.ExecuteReader();
			
			while (reader.Read())
			{
				name = reader.GetString(reader.GetOrdinal("name"));
				val = reader.GetString(reader.GetOrdinal("value"));
				if (name.Equals("tittle"))
				{
					m_tittle = val;
				}
				else if (name.Equals("ComType"))
				{
					// Convert.ToInt32 throws FormatException on non-numeric text such as "abc";
					// the exception leaves the loop, the finally block still disposes the reader and the command,
					// and later rows are never read.
					m_ComType = Convert.ToInt32(val);
				}
                else if (name.Equals("DeviceIP"))
                {
                    m_DeviceIP = val;
                }
                else if (name.Equals("DevicePort"))
                {
                    m_DevicePort = Convert.ToInt32(val);
                }
                else if (name.Equals("PortNameSerialPort"))
                {
                    m_PortNameSerialPort = val;
                }
                else if (name.Equals("BaudRateSerialPort"))
                {
                    m_BaudRateSerialPort = Convert.ToInt32(val);
                }
				else if (name.Equals("AutoConnectEnabled"))
				{
					m_AutoConnectEnabled = Convert.ToInt32(val);
				}
			    else if (name.Equals("ReadInterval"))
                {
                    m_ReadInterval = Convert.ToInt32(val);
                }
                else if (name.Equals("NodeCount"))
                {
                    m_NodeCount = Convert.ToInt32(val);
                }
                else if (name.Equals("TotalNodeCount"))
                {
                    m_TotalNodeCount = Convert.ToInt32(val);
                }
                else if (name.Equals("CacheDataCount"))
                {
                    m_CacheDataCount = Convert.ToInt32(val);
                }
                else if (name.Equals("PlotXDataCount"))
                {
                    m_PlotXDataCount = Convert.ToInt32(val);
                }
                else if (name.Equals("LanguageIndex"))
                {
                    m_LanguageIndex = Convert.ToInt32(val);
                }
                else if (name.Equals("TestModeEnabled"))
                {
                    m_TestModeEnabled = Convert.ToInt32(val);
                }
                else if (name.Equals("ReadIntervalTestMode"))
                {
                    m_ReadIntervalTestMode = Convert.ToInt32(val);
                }
                else if (name.Equals("StartReadTime"))
                {
                    m_StartReadTime = val;
                }
                else if (name.Equals("SaveDataDir"))
                {
                    m_SaveDataDir = val;
                }
                else if (name.Equals("SaveImageDir"))
                {
                    m_SaveImageDir = val;
                }
                else if (name.Equals("DataSortingTypeForExport"))
                {
                    m_DataSortingTypeForExport = Convert.ToInt32(val);
                }
			}
		}
		finally
		{
			if (reader != null)
				reader.Dispose();
			command.Dispose();
		}
	}
	
	/// <summary>
	/// Writes each field whose text form differs from what the table holds. For example, m_ComType
	/// 1 formats as "1": a stored "1" makes ItemHasModify return true and the UPDATE is skipped,
	/// while a stored "01" compares unequal and is overwritten with "1". Only existing rows are
	/// updated; when a name has no row, ItemHasModify returns false, the UPDATE matches nothing,
	/// and no row is inserted.
	/// </summary>
	public bool SaveToDb()
    {
        // One command is reused for every UPDATE, which is why each block clears Parameters before
        // adding @value and @name.
        SQLiteCommand command = new SQLiteCommand(m_systemdb.GetDB());
        try
        {
            String sql;

			//保存前先判断是否修改，如果未修改则不保存
            if (!ItemHasModify("tittle", m_tittle))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_tittle));
                command.Parameters.AddWithValue("@name", "tittle");
                command.ExecuteNonQuery();
            }

            if (!ItemHasModify("ComType", String.Format("{0}", m_ComType)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_ComType));
                command.Parameters.AddWithValue("@name", "ComType");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("DeviceIP", m_DeviceIP))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_DeviceIP));
                command.Parameters.AddWithValue("@name", "DeviceIP");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("DevicePort", String.Format("{0}", m_DevicePort)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_DevicePort));
                command.Parameters.AddWithValue("@name", "DevicePort");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("PortNameSerialPort", m_PortNameSerialPort))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_PortNameSerialPort));
                command.Parameters.AddWithValue("@name", "PortNameSerialPort");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("BaudRateSerialPort", String.Format("{0}", m_BaudRateSerialPort)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_BaudRateSerialPort));
                command.Parameters.AddWithValue("@name", "BaudRateSerialPort");
                command.ExecuteNonQuery();
            }
			if (!ItemHasModify("AutoConnectEnabled",String.Format("{0}",m_AutoConnectEnabled)))
			{
				sql = "update option set value = @value where name=@name;";
				command.CommandText = sql;
				command.Parameters.Clear();
				command.Parameters.AddWithValue("@value", String.Format("{0}", m_AutoConnectEnabled));
				command.Parameters.AddWithValue("@name", "AutoConnectEnabled");
				command.ExecuteNonQuery();
			}
			if (!ItemHasModify("ReadInterval",String.Format("{0}",m_ReadInterval)))
			{
				sql = "update option set value = @value where name=@name;";
				command.CommandText = sql;
				command.Parameters.Clear();
				command.Parameters.AddWithValue("@value", String.Format("{0}", m_ReadInterval));
				command.Parameters.AddWithValue("@name", "ReadInterval");
				command.ExecuteNonQuery();
			}

            if (!ItemHasModify("NodeCount", String.Format("{0}", m_NodeCount)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_NodeCount));
                command.Parameters.AddWithValue("@name", "NodeCount");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("TotalNodeCount", String.Format("{0}", m_TotalNodeCount)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_TotalNodeCount));
                command.Parameters.AddWithValue("@name", "TotalNodeCount");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("CacheDataCount", String.Format("{0}", m_CacheDataCount)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_CacheDataCount));
                command.Parameters.AddWithValue("@name", "CacheDataCount");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("PlotXDataCount", String.Format("{0}", m_PlotXDataCount)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_PlotXDataCount));
                command.Parameters.AddWithValue("@name", "PlotXDataCount");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("LanguageIndex", String.Format("{0}", m_LanguageIndex)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_LanguageIndex));
                command.Parameters.AddWithValue("@name", "LanguageIndex");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("TestModeEnabled", String.Format("{0}", m_TestModeEnabled)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_TestModeEnabled));
                command.Parameters.AddWithValue("@name", "TestModeEnabled");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("ReadIntervalTestMode", String.Format("{0}", m_ReadIntervalTestMode)))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_ReadIntervalTestMode));
                command.Parameters.AddWithValue("@name", "ReadIntervalTestMode");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("StartReadTime", m_StartReadTime))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_StartReadTime));
                command.Parameters.AddWithValue("@name", "StartReadTime");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("SaveDataDir", m_SaveDataDir))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_SaveDataDir));
                command.Parameters.AddWithValue("@name", "SaveDataDir");
                command.ExecuteNonQuery();
            }
            if (!ItemHasModify("SaveImageDir", m_SaveImageDir))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_SaveImageDir));
                command.Parameters.AddWithValue("@name", "SaveImageDir");
                command.ExecuteNonQuery();
            }

            // This call resolves to the int overload of ItemHasModify, which formats the number
            // exactly as the other integer blocks do before comparing.
            if (!ItemHasModify("DataSortingTypeForExport", m_DataSortingTypeForExport))
            {
                sql = "update option set value = @value where name=@name;";
                command.CommandText = sql;
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@value", String.Format("{0}", m_DataSortingTypeForExport));
                command.Parameters.AddWithValue("@name", "DataSortingTypeForExport");
                command.ExecuteNonQuery();
            }
			// Lowered only after every comparison and UPDATE has run, so an exception partway
			// leaves the flag as it was; earlier UPDATEs stay written because no transaction is
			// opened here.
			m_has_modify = false;
        }
        finally
        {
            command.Dispose();
        }
        // True is returned whenever the method finishes; failures surface as exceptions, not as
        // false.
        return true;
    }


    public void SetTittle(String value)
    {
        // The flag is raised before the assignment and even when the new value equals the old one,
        // so HasModify can report true for an unchanged set of values; SaveToDb still skips those
        // through its own comparison.
        SetModify();
        m_tittle = value;
    }
    public String GetTittle()
    {
        return m_tittle;
    }
    public void SetComType(int value)
    {
        SetModify();
        m_ComType = value;
    }
    public int GetComType()
    {
        return m_ComType;
    }
    public void SetDeviceIP(String value)
    {
        SetModify();
        m_DeviceIP = value;
    }
    public String GetDeviceIP()
    {
        return m_DeviceIP;
    }
    public void SetDevicePort(int value)
    {
        SetModify();
        m_DevicePort = value;
    }
    public int GetDevicePort()
    {
        return m_DevicePort;
    }
    public void SetPortNameSerialPort(String value)
    {
        SetModify();
        m_PortNameSerialPort = value;
    }
    public String GetPortNameSerialPort()
    {
        return m_PortNameSerialPort;
    }
    public void SetBaudRateSerialPort(int value)
    {
        SetModify();
        m_BaudRateSerialPort = value;
    }
    public int GetBaudRateSerialPort()
    {
        return m_BaudRateSerialPort;
    }
    public void SetAutoConnectEnabled(int value)
    {
        SetModify();
        m_AutoConnectEnabled = value;
    }
    public int GetAutoConnectEnabled()
    {
        return m_AutoConnectEnabled;
    }

    public void SetReadInterval(int value)
    {
        SetModify();
        m_ReadInterval = value;
    }
    public int GetReadInterval()
    {
        return m_ReadInterval;
    }

    public void SetNodeCount(int value)
    {
        SetModify();
        m_NodeCount = value;
    }
    public int GetNodeCount()
    {
        return m_NodeCount;
    }

    public void SetTotalNodeCount(int value)
    {
        SetModify();
        m_TotalNodeCount = value;
    }
    public int GetTotalNodeCount()
    {
        return m_TotalNodeCount;
    }

    public void SetCacheDataCount(int value)
    {
        SetModify();
        m_CacheDataCount = value;
    }
    public int GetCacheDataCount()
    {
        return m_CacheDataCount;
    }
    public void SetPlotXDataCount(int value)
    {
        SetModify();
        m_PlotXDataCount = value;
    }
    public int GetPlotXDataCount()
    {
        return m_PlotXDataCount;
    }

    public void SetLanguageIndex(int value)
    {
        SetModify();
        m_LanguageIndex = value;
    }
    public int GetLanguageIndex()
    {
        return m_LanguageIndex;
    }

    public void SetTestModeEnabled(int value)
    {
        SetModify();
        m_TestModeEnabled = value;
    }
    public int GetTestModeEnabled()
    {
        return m_TestModeEnabled;
    }

    public void SetReadIntervalTestMode(int value)
    {
        SetModify();
        m_ReadIntervalTestMode = value;
    }
    public int GetReadIntervalTestMode()
    {
        return m_ReadIntervalTestMode;
    }
    public void SetStartReadTime(String value)
    {
        SetModify();
        m_StartReadTime = value;
    }
    public String GetStartReadTime()
    {
        return m_StartReadTime;
    }
    public void SetSaveDataDir(String value)
    {
        SetModify();
        m_SaveDataDir = value;
    }
    public String GetSaveDataDir()
    {
        return m_SaveDataDir;
    }
    public void SetSaveImageDir(String value)
    {
        SetModify();
        m_SaveImageDir = value;
    }
    public String GetSaveImageDir()
    {
        return m_SaveImageDir;
    }

    public void SetDataSortingTypeForExport(int value)
    {
        SetModify();
        m_DataSortingTypeForExport = value;
    }
    public int GetDataSortingTypeForExport()
    {
        return m_DataSortingTypeForExport;
    }

	/// <summary>
	/// Lets callers choose whether to call SaveToDb; the flag says only that some setter ran since
	/// the last load or save, not which field changed.
	/// </summary>
	public bool HasModify()
    {
        return m_has_modify;
    }

    //是否需要保存，当页面修改后将修改标志置为true
    public void SetModify()
    {
        // Only ever moves the flag from false to true; clearing it is left to LoadFromDb and
        // SaveToDb.
        if (!m_has_modify)
        {
            m_has_modify = true;
        }
    }

    private bool ItemHasModify(String name, float newValue)
    {
        return ItemHasModify(name, String.Format("{0}", newValue));
    }

    private bool ItemHasModify(String itemName, int configValue)
    {
        return ItemHasModify(itemName, String.Format("{0}", configValue));
    }

    /// <summary>
    /// Returns true only when a row with this name exists and its text is exactly equal, ordinal
    /// and case-sensitive, to configValue; a missing row or any difference returns false. Each call
    /// opens its own command and query, so one SaveToDb runs nineteen SELECTs before any UPDATE it
    /// needs.
    /// </summary>
    private bool ItemHasModify(String itemName, String configValue)
    {
        SQLiteCommand command = new SQLiteCommand(m_systemdb.GetDB());
        SQLiteDataReader reader = null;
        try
        {
            String sql = "SELECT value from option where name=@name;";
            command.CommandText = sql;
            command.Parameters.AddWithValue("@name", itemName);
            reader = command.ExecuteReader();
            // No row for the name counts as "not equal", which sends the caller into an UPDATE
            // that then changes nothing.
            if (!reader.Read())
                return false;

            // Reads column 0 as text; a directory stored as "d:\\measuredata\\data" differs from
            // "D:\\MeasureData\\Data" here and would be rewritten on save.
            String dbConfigValue = reader.GetString(0);
            if (!dbConfigValue.Equals(configValue))
                return false;
        }
        finally
        {
            if (reader != null)
                reader.Dispose();
            command.Dispose();
        }
        return true;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseResources();
        }
    }

    /// <summary>
    /// Standard dispose pattern; because ReleaseResources is empty, calling it has no effect on the
    /// settings or the database.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
