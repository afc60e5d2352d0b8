/*
 * Holds plain data records for a measurement: a configuration header, X/Y readings per hole depth,
 * and raw positive and negative readings per hole depth. PTMConfigItem also splits delimited text
 * into trimmed fields and marks itself damaged when required header strings are empty. Callers
 * fill its string fields, then call CheckIsDataDamaged before reading IsDataDamaged.
 */
using System;
using System.Windows.Forms;
using PortableTiltMeter;

public class PTMConfigItem
{
    /// <summary>
    /// Set to true only by CheckIsDataDamaged, which never sets it back to false, so once set it
    /// stays set.
    /// </summary>
    public bool m_IsDataDamaged;

    public string m_ProjectNumber;
    public string m_HoleNumber;
    public string m_Start_Depth_String;
    public string m_End_Depth_String;
    public string m_Spacing_String;

    public float m_Start_Depth_Float;
    public float m_End_Depth_Float;
    public float m_Spacing_Float;

    public string m_Unit;
    public string m_SensorNumber;
    public string m_Operator;
    public string m_Date;
    public string m_Time;
    public int m_Readings;

    /// <summary>
    /// Defaults to 2 here, while PTMMeasureDataXY defaults its own count to 1.
    /// </summary>
    public int m_CoordinateCount;

    public PTMConfigItem()
    {
        m_IsDataDamaged = false;
        m_ProjectNumber = "";
        m_HoleNumber = "";
        m_Start_Depth_String = "";
        m_End_Depth_String = "";
        m_Spacing_String = "";
        m_Start_Depth_Float = Convert.ToSingle(0);
        m_End_Depth_Float = Convert.ToSingle(0);
        m_Spacing_Float = Convert.ToSingle(0);
        m_Unit = "";
        m_SensorNumber = "";
        m_Operator = "";
        m_Date = "";
        m_Time = "";
        m_Readings = 0;
        m_CoordinateCount = 2;
    }

    /// <summary>
    /// Splits on commas and trims each piece, keeping empty fields; for example, " 1.5 , ,abc"
    /// gives "1.5", "" and "abc".
    /// </summary>
    public string[] GetDataFromString(string DataStr)
    {
        string[] ReturnVal;
        string[] DataStrTemp;
        int i;
        char[] delimiterChars = {','};
        DataStrTemp = DataStr.Split(delimiterChars);
        for (i = 0; i < DataStrTemp.Length; i++)
        {
            DataStrTemp[i] = DataStrTemp[i].Trim();
        }

        ReturnVal = DataStrTemp;
        return ReturnVal;
    }
    /// <summary>
    /// Accepts only text with exactly one separator: " Depth = 10 " with "=" returns "Depth" and
    /// "10", but zero or two separators return two empty strings.
    /// </summary>
    public string[] GetDataFromString(string DataStr,string SeparatorParam)
    {
        string[] ReturnVal = new string[2];
        ReturnVal[0] = "";
        ReturnVal[1] = "";
        string[] DataStrTemp;
        string[] delimiterStrings = { SeparatorParam };
        
        DataStrTemp = DataStr.Split(delimiterStrings, StringSplitOptions.None);
        if(DataStrTemp.Length == 2)
        {
           ReturnVal[0] = DataStrTemp[0].Trim();
           ReturnVal[1] = DataStrTemp[1].Trim();
        }

        return ReturnVal;
    }

    public void CheckIsDataDamaged()
    {
        // Checks these six strings only; the float fields, project, hole, date and time are not
        // examined.
        if (m_Start_Depth_String == "" || m_End_Depth_String == "" || m_Spacing_String == "" || m_Unit == "" || m_SensorNumber == "" || m_Operator == "")
        {
            m_IsDataDamaged = true;
        }
    }

    public bool IsDataDamaged()
    {
        return m_IsDataDamaged;
    }
};

public class PTMMeasureDataXY
{
    public float m_Measured_HoleDepth;
    public float m_Measured_Data_X;
    public float m_Measured_Data_Y;
    public float m_Measured_Temperature;
    public int m_CoordinateCount;

    public PTMMeasureDataXY()
    {
        m_Measured_HoleDepth = Convert.ToSingle(0);
        m_Measured_Data_X = Convert.ToSingle(0);
        m_Measured_Data_Y = Convert.ToSingle(0);
        m_Measured_Temperature = Convert.ToSingle(0);
        m_CoordinateCount = 1;
    }

    public void SetCoordinateCount(int ValueParam)
    {
        m_CoordinateCount = ValueParam;
    }

    public int GetCoordinateCount()
    {
        return m_CoordinateCount;
    }

};

/// <summary>
/// Stores the raw readings as int, one set for the positive pass and one for the negative pass,
/// unlike the float values in PTMMeasureDataXY.
/// </summary>
public class PTMMeasureDataStruct
{   
    public float m_Measured_HoleDepth;
    public int m_Measured_DataX_Positive;
    public int m_Measured_DataY_Positive;
    public int m_Measured_Temperature_Positive;
    public int m_Measured_DataX_Negative;
    public int m_Measured_DataY_Negative;
    public int m_Measured_Temperature_Negative;
    public int m_MeasureTime;


    public PTMMeasureDataStruct()
    {

        m_Measured_HoleDepth = Convert.ToSingle(0);
        m_Measured_DataX_Positive = 0;
        m_Measured_DataY_Positive = 0;
        m_Measured_Temperature_Positive = 0;
        m_Measured_DataX_Negative = 0;
        m_Measured_DataY_Negative = 0;
        m_Measured_Temperature_Negative = 0;
       m_MeasureTime = 1;   // Default is One time
    }

    public void SetMeasureTime(int ValueParam)
    {
        m_MeasureTime = ValueParam;
    }

    public int GetMeasureTime()
    {
        return m_MeasureTime;
    }
};
