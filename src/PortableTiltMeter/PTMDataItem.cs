/*
 * Holds one survey of readings taken at depths and derives computed series from it. LoadData
 * parses a 12-line header and the READINGS data rows. ResortTheList_PTMMeasureData then checks
 * that depths run in one direction and turns a falling list into a rising one, and only after that
 * does CaculateOtherData build the original, check and per-reading offset series, with
 * CaculateOffsetAll summing offsets into running totals. The displacement methods subtract another
 * item's series index by index, so both items must already be computed. ReSortAllList,
 * ReCaculateOffsetAll and ReCaculateDisplacementAll later flip list order or summation direction
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace PortableTiltMeter
{
    public class PTMDataItem
    {
        /// <summary>
        /// Set by a missing header value, a short or malformed data row, a number that fails to
        /// parse, or depths that change direction. Nothing in this class clears it once set.
        /// </summary>
        public bool m_IsDataDamaged;
        public String m_Data_File_Name;
        public String m_ProjectNumber;
        public String m_HoleNumber;
        public String m_Start_Depth_String;
        public String m_End_Depth_String;
        public String m_Spacing_String;
        /// <summary>
        /// These stay 0 unless the header passed the damage check and parsed with the invariant
        /// culture.
        /// </summary>
        public float m_Start_Depth_Float;
        public float m_End_Depth_Float;
        public float m_Spacing_Float;
        public String m_Unit;
        public String m_SensorNumber;
        public String m_Operator;
        public String m_Date;
        public String m_Time;
        /// <summary>
        /// Holds the construction time until LoadData parses DATE and TIME successfully.
        /// </summary>
        public DateTime m_DateTime;
        /// <summary>
        /// Number of data rows expected right after the 12 header lines.
        /// </summary>
        public int m_Readings;
        /// <summary>
        /// Copied into every derived entry. The constructor sets it to 2.
        /// </summary>
        public int m_CoordinateCount;
        /// <summary>
        /// 0 sums offsets from the first entry forward; 1 sums from the last entry backward. Any
        /// other value leaves m_List_OffsetAll empty.
        /// </summary>
        public int m_CalculationOrder;
        /// <summary>
        /// Records the order requested through ReSortAllList. Any change of value reverses the
        /// lists, so it acts as a toggle rather than an absolute direction.
        /// </summary>
        public int m_ListSortOrder;
        /// <summary>
        /// Raw parsed rows in rising depth order after loading. The derived lists below are built
        /// index for index from it.
        /// </summary>
        public List<PTMMeasureDataStruct> m_List_PTMMeasureData;
        public List<PTMMeasureDataXY> m_List_OriginalValue;
        /// <summary>
        /// Sum of the negative and positive readings per row, kept beside the difference-based
        /// values.
        /// </summary>
        public List<PTMMeasureDataXY> m_List_CheckValue;
        public List<PTMMeasureDataXY> m_List_Offset;
        /// <summary>
        /// Running totals of m_List_Offset in the direction given by m_CalculationOrder.
        /// </summary>
        public List<PTMMeasureDataXY> m_List_OffsetAll;
        /// <summary>
        /// Per-index difference against a standard item, filled only by the displacement methods.
        /// </summary>
        public List<PTMMeasureDataXY> m_List_Displacement;
        public List<PTMMeasureDataXY> m_List_DisplacementAll;
        /// <summary>
        /// False when this item had more entries than the standard in the last displacement call,
        /// in which case that displacement list is left empty.
        /// </summary>
        public Boolean m_IsDataLengthMatch;
        /// <summary>
        /// True when loading found depths falling and reversed the list.
        /// </summary>
        public Boolean m_IsDataReSort;
        public PTMDataItem()
        {
            m_IsDataDamaged = false;
            m_Data_File_Name = "";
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
            m_DateTime = DateTime.Now;
            m_Readings = 0;
            m_CoordinateCount = 2;
            m_CalculationOrder = 0;
            m_ListSortOrder = 0;
            m_List_PTMMeasureData = new List<PTMMeasureDataStruct>();
            m_List_OriginalValue = new List<PTMMeasureDataXY>();
            m_List_CheckValue = new List<PTMMeasureDataXY>();
            m_List_Offset = new List<PTMMeasureDataXY>();
            m_List_OffsetAll = new List<PTMMeasureDataXY>();
            m_List_Displacement = new List<PTMMeasureDataXY>();
            m_List_DisplacementAll = new List<PTMMeasureDataXY>();
            m_IsDataLengthMatch = true;
            m_IsDataReSort = false;
        }

        /// <summary>
        /// Splits on commas and trims each part. Unlike the two-part overload, it keeps every
        /// field, including empty ones, so callers can check the field count.
        /// </summary>
        public String[] GetDataFromString(String DataStr)
        {
            String[] DataStrings;
            DataStrings = DataStr.Split(new Char[] { ',' });
            for (int i = 0; i < DataStrings.Length; i++)
            {
                DataStrings[i] = DataStrings[i].Trim();
            }
            return DataStrings;
        }

        /// <summary>
        /// Same value/key splitter as the licence reader: exactly two parts are accepted, otherwise
        /// {"", ""} comes back.
        /// </summary>
        public String[] GetDataFromString(String DataStr, String SeparatorParam)
        {
            String[] DataStrings = new String[2] { "", "" };
            String[] DataStrings_Temp;
            DataStrings_Temp = DataStr.Split(new String[] { SeparatorParam }, StringSplitOptions.None);
            if (DataStrings_Temp.Length == 2)
            {
                DataStrings[0] = DataStrings_Temp[0].Trim();
                DataStrings[1] = DataStrings_Temp[1].Trim();
            }
            return DataStrings;
        }

        // Reads a measurement file: 12 header lines "value = KEY", then READINGS lines
        // "depth, X+, Y+, T+[, X-, Y-, T-]"; anything unreadable marks the item damaged
        public void LoadData(List<String> ListDataStr)
        {
            // Decimal and date text is parsed culture-independently, so "1.5" means one and a half
            // whatever the machine's locale.
            System.Globalization.CultureInfo Invariant = System.Globalization.CultureInfo.InvariantCulture;
            try
            {
                for (int i = 0; i < 12 && i < ListDataStr.Count; i++)
                {
                    String[] KeyValue = GetDataFromString(ListDataStr[i], "=");
                    switch (KeyValue[1])
                    {
                        case "FILE NAME": m_Data_File_Name = KeyValue[0]; break;
                        case "PROJECT NO": m_ProjectNumber = KeyValue[0]; break;
                        case "HOLE NO": m_HoleNumber = KeyValue[0]; break;
                        case "START DEPTH": m_Start_Depth_String = KeyValue[0]; break;
                        case "END DEPTH": m_End_Depth_String = KeyValue[0]; break;
                        case "SPACING": m_Spacing_String = KeyValue[0]; break;
                        case "UNIT": m_Unit = KeyValue[0]; break;
                        case "SENSOR NO": m_SensorNumber = KeyValue[0]; break;
                        case "OPERATOR": m_Operator = KeyValue[0]; break;
                        case "DATE": m_Date = KeyValue[0]; break;
                        case "TIME": m_Time = KeyValue[0]; break;
                        // A non-numeric count throws FormatException, which the catch below turns
                        // into damage.
                        case "READINGS": m_Readings = Convert.ToInt32(KeyValue[0]); break;
                    }
                }
                // Checks the eleven text fields before any float conversion, so an empty field is
                // reported as damage rather than a parse exception.
                CheckIsDataDamaged();
                // Also catches a file shorter than it claims. For example, READINGS = 5 needs at
                // least 17 lines.
                if (m_IsDataDamaged || ListDataStr.Count < 12 + m_Readings)
                {
                    m_IsDataDamaged = true;
                    return;
                }
                m_Start_Depth_Float = Convert.ToSingle(m_Start_Depth_String, Invariant);
                m_End_Depth_Float = Convert.ToSingle(m_End_Depth_String, Invariant);
                m_Spacing_Float = Convert.ToSingle(m_Spacing_String, Invariant);
                // Joins date and time with one space before parsing, so both parts must be in a
                // form the invariant culture accepts.
                m_DateTime = DateTime.Parse(m_Date + " " + m_Time, Invariant);
                // Reads exactly m_Readings rows after the header; any extra trailing lines are
                // ignored.
                for (int i = 12; i < 12 + m_Readings; i++)
                {
                    String[] Fields = GetDataFromString(ListDataStr[i]);
                    // Four fields mean positive readings only (depth, X+, Y+, T+); seven add X-,
                    // Y- and T-. Any other count rejects the whole file.
                    if (Fields.Length != 4 && Fields.Length != 7)
                    {
                        m_IsDataDamaged = true;
                        return;
                    }
                    PTMMeasureDataStruct Data = new PTMMeasureDataStruct();
                    Data.m_Measured_HoleDepth = Convert.ToSingle(Fields[0], Invariant);
                    Data.m_Measured_DataX_Positive = Convert.ToInt32(Fields[1]);
                    Data.m_Measured_DataY_Positive = Convert.ToInt32(Fields[2]);
                    Data.m_Measured_Temperature_Positive = Convert.ToInt32(Fields[3]);
                    if (Fields.Length == 7)
                    {
                        Data.m_Measured_DataX_Negative = Convert.ToInt32(Fields[4]);
                        Data.m_Measured_DataY_Negative = Convert.ToInt32(Fields[5]);
                        Data.m_Measured_Temperature_Negative = Convert.ToInt32(Fields[6]);
                        // Marks the row as measured in both directions, which CaculateOtherData
                        // checks to choose halving and the /100 divisor.
                        Data.SetMeasureTime(2);
                    }
                    m_List_PTMMeasureData.Add(Data);
                }
            }
            catch (FormatException)
            {
                // Returning from here skips resorting and derived data, so the lists hold only the
                // rows parsed before the failure.
                m_IsDataDamaged = true;
                return;
            }
            catch (OverflowException)
            {
                m_IsDataDamaged = true;
                return;
            }
            // Runs only when parsing succeeded, since every failure path above returns first. It
            // may itself set the damage flag.
            ResortTheList_PTMMeasureData();
            // Derived series are built only from a list that is monotone and in rising depth
            // order.
            if (!m_IsDataDamaged)
            {
                CaculateOtherData();
            }
        }

        /// <summary>
        /// Only ever sets the flag. READINGS is not checked here, and a count of 0 passes.
        /// </summary>
        public void CheckIsDataDamaged()
        {
            if ((m_Data_File_Name == "") || (m_ProjectNumber == "") || (m_HoleNumber == "") || (m_Start_Depth_String=="") || (m_End_Depth_String=="")
                || (m_Spacing_String =="") || (m_Unit =="") || (m_SensorNumber=="") || (m_Operator=="") || (m_Date=="")  || (m_Time==""))
            {
                m_IsDataDamaged = true;
            }
        }

        public Boolean IsDataDamaged()
        {
            return m_IsDataDamaged;
        }

        public Boolean IsDataReSort()
        {
            return m_IsDataReSort;
        }
        public void SetCalculationOrder(int Param)
        {
            m_CalculationOrder = Param;
        }

        public int GetCalculationOrder()
        {
            return m_CalculationOrder;
        }
        /// <summary>
        /// Returns true when the list is monotone, possibly after reversal, and false when it has
        /// fewer than 2 rows or changes direction. With fewer than 2 rows, neither flag is changed.
        /// </summary>
        public Boolean ResortTheList_PTMMeasureData()
        {
            if (m_List_PTMMeasureData.Count < 2)
                return false;
            // 1 depth falling along the list, 0 depth rising
            int ListOrder = 0;
            
            double first = m_List_PTMMeasureData[0].m_Measured_HoleDepth;
            double second = m_List_PTMMeasureData[1].m_Measured_HoleDepth;
            // The direction is taken from the first two rows, and equal depths count as rising.
            // Consecutive equal depths later in the list are accepted in either direction; only a
            // strict reversal is damage. For example, 0.5, 1.0, 0.8 is damaged.
            if (first > second)
            {
                ListOrder = 1;
                for (int i = 0; i < m_List_PTMMeasureData.Count - 1; i++)
                {
                    double m0 = m_List_PTMMeasureData[i].m_Measured_HoleDepth;
                    double m1 = m_List_PTMMeasureData[i+1].m_Measured_HoleDepth;
                    //a depth rising again in a falling list means it's damaged
                    if (m0 < m1)  
                    {
                        m_IsDataDamaged = true;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_List_PTMMeasureData.Count - 1; i++)
                {
                    double m0 = m_List_PTMMeasureData[i].m_Measured_HoleDepth;
                    double m1 = m_List_PTMMeasureData[i+1].m_Measured_HoleDepth;
                    //a depth falling again in a rising list means it's damaged
                    if (m0 > m1)  
                    {
                        m_IsDataDamaged = true;
                        break;
                    }
                }
            }
      
            if (!m_IsDataDamaged)
            {
                if (ListOrder == 1)  //the depth starts high and goes low, we should reverse the list
                {
                    // Copies then re-adds in reverse. For example, depths 1.5, 1.0, 0.5 become
                    // 0.5, 1.0, 1.5.
                    List<PTMMeasureDataStruct> tempPTMDataList = new List<PTMMeasureDataStruct>();
                    for (int i = 0; i < m_List_PTMMeasureData.Count; i++)
                    {
                        tempPTMDataList.Add(m_List_PTMMeasureData[i]);
                    }
                    m_List_PTMMeasureData.Clear();
                    for (int i = 0; i < tempPTMDataList.Count; i++)
                    {
                        m_List_PTMMeasureData.Add(tempPTMDataList[tempPTMDataList.Count - 1 - i]);
                    }
                    tempPTMDataList.Clear();
                    m_IsDataReSort = true;
                }
                else
                    m_IsDataReSort = false;

                // A rising list that was already in order also returns true, with m_IsDataReSort
                // false.
                return true;

            }
            return false;
        }

        /// <summary>
        /// Rebuilds the original, check and offset lists from m_List_PTMMeasureData, then the
        /// running totals. The displacement lists are not touched here, so they must be recomputed
        /// afterwards by the displacement methods.
        /// </summary>
        public void CaculateOtherData()
        {
            m_List_OriginalValue.Clear();
            m_List_CheckValue.Clear();
            m_List_Offset.Clear();
            for (int i = 0; i < m_List_PTMMeasureData.Count; i++)
            {
                float depth = Convert.ToSingle(m_List_PTMMeasureData[i].m_Measured_HoleDepth);
                float x_p = Convert.ToSingle(m_List_PTMMeasureData[i].m_Measured_DataX_Positive);
                float x_n = Convert.ToSingle(m_List_PTMMeasureData[i].m_Measured_DataX_Negative);
                float y_p = Convert.ToSingle(m_List_PTMMeasureData[i].m_Measured_DataY_Positive);
                float y_n = Convert.ToSingle(m_List_PTMMeasureData[i].m_Measured_DataY_Negative);
                // Only the positive-pass temperature is carried into the derived entries.
                float te = Convert.ToSingle(m_List_PTMMeasureData[i].m_Measured_Temperature_Positive);
                PTMMeasureDataXY temp_OriginalValue = new PTMMeasureDataXY();
                temp_OriginalValue.m_CoordinateCount = m_CoordinateCount;
                temp_OriginalValue.m_Measured_HoleDepth = depth;
                temp_OriginalValue.m_Measured_Temperature = te;

                double jieguo;
                double jieguo2;
                // For a two-direction row, the original value is half the positive-minus-negative
                // difference. For example, X+ = 120 and X- = -80 give 200, so X becomes 100.
                if (m_List_PTMMeasureData[i].m_MeasureTime == 2)
                {
                    jieguo = ((double)x_p - (double)x_n);
                    temp_OriginalValue.m_Measured_Data_X = (float)(jieguo * 0.5);
                    jieguo2 = (double)y_p - (double)y_n;
                    temp_OriginalValue.m_Measured_Data_Y = (float)(jieguo2 * 0.5);
                }
                else
                {

                    // For a row not marked two-direction, the full difference is kept without
                    // halving.
                    jieguo = ((double)x_p - (double)x_n);
                    temp_OriginalValue.m_Measured_Data_X = (float)jieguo;
                    jieguo2 = (double)y_p - (double)y_n;
                    temp_OriginalValue.m_Measured_Data_Y = (float)jieguo2;
                }

                m_List_OriginalValue.Add(temp_OriginalValue);

                PTMMeasureDataXY temp_CheckValue = new PTMMeasureDataXY();
                temp_CheckValue.m_CoordinateCount = m_CoordinateCount;
                temp_CheckValue.m_Measured_HoleDepth = depth;
                temp_CheckValue.m_Measured_Temperature = te;
                // The check value is the sum of the two passes. With X+ = 120 and X- = -80 it is
                // 40.
                temp_CheckValue.m_Measured_Data_X = (float)((double)x_n + (double)x_p);
                temp_CheckValue.m_Measured_Data_Y = (float)((double)y_n + (double)y_p);

                m_List_CheckValue.Add(temp_CheckValue);

                PTMMeasureDataXY temp_Offset = new PTMMeasureDataXY();
                temp_Offset.m_CoordinateCount = m_CoordinateCount;
                temp_Offset.m_Measured_HoleDepth = depth;
                temp_Offset.m_Measured_Temperature = te;
                // The divisor depends on the pass count. The two-direction example's difference of
                // 200 gives an offset of 2. A single-pass row with X+ = 100 and X- = 0 gives 100 /
                // 50 = 2 as well.
                if (m_List_PTMMeasureData[i].m_MeasureTime == 2)
                {
                    temp_Offset.m_Measured_Data_X = (float)(jieguo / 100.0);
                    temp_Offset.m_Measured_Data_Y = (float)(jieguo2 / 100.0);
                }
                else
                {
                    temp_Offset.m_Measured_Data_X = (float)(jieguo / 50.0);
                    temp_Offset.m_Measured_Data_Y = (float)(jieguo2 / 50.0);
                }
                m_List_Offset.Add(temp_Offset);
            }
            // Running totals depend on m_List_Offset, so they must be rebuilt after it.
            CaculateOffsetAll();

        }

        /// <summary>
        /// Entries stay in the same depth order as m_List_Offset in both cases; only the direction
        /// in which the sums accumulate changes.
        /// </summary>
        public void CaculateOffsetAll()
        {
            m_List_OffsetAll.Clear();

            switch (m_CalculationOrder)
            {
                case 0:
                    {
                        // Forward sums: offsets 1, 2, 3 give 1, 3, 6.
                        float temp_X = 0f;
                        float temp_Y = 0f;
                        for (int i = 0; i < m_List_Offset.Count; i++)
                        {
                            temp_X = temp_X + m_List_Offset[i].m_Measured_Data_X;
                            temp_Y = temp_Y + m_List_Offset[i].m_Measured_Data_Y;
                            PTMMeasureDataXY temp_OffsetAll = new PTMMeasureDataXY();
                            temp_OffsetAll.m_CoordinateCount = m_CoordinateCount;
                            temp_OffsetAll.m_Measured_HoleDepth = m_List_Offset[i].m_Measured_HoleDepth;
                            temp_OffsetAll.m_Measured_Temperature = m_List_Offset[i].m_Measured_Temperature;
                            temp_OffsetAll.m_Measured_Data_X = temp_X;
                            temp_OffsetAll.m_Measured_Data_Y = temp_Y;
                            m_List_OffsetAll.Add(temp_OffsetAll);
                        }
                    }
                    break;
                case 1:
                    {
                        float temp_X = 0f;
                        float temp_Y = 0f;
                        for (int i = 0; i < m_List_Offset.Count; i++)
                        {
                            // Walks from the last entry back and inserts each total at the front,
                            // so offsets 1, 2, 3 give 6, 5, 3 in the original index order.
                            temp_X = temp_X + m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_Data_X;
                            temp_Y = temp_Y + m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_Data_Y;
                            PTMMeasureDataXY temp_OffsetAll = new PTMMeasureDataXY();
                            temp_OffsetAll.m_CoordinateCount = m_CoordinateCount;
                            temp_OffsetAll.m_Measured_HoleDepth = m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_HoleDepth;
                            temp_OffsetAll.m_Measured_Temperature = m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_Temperature;
                            temp_OffsetAll.m_Measured_Data_X = temp_X;
                            temp_OffsetAll.m_Measured_Data_Y = temp_Y;
                            m_List_OffsetAll.Insert(0, temp_OffsetAll);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Subtracts the standard item's offsets from this item's, matching entries by index rather
        /// than by searching for a depth.
        /// </summary>
        public void CaculateDisplacement(PTMDataItem StandardPTMDataItem)
        {
            m_List_Displacement.Clear();
            // This item may be shorter than the standard but not longer, because the loop indexes
            // the standard with this item's indices.
            if (m_List_Offset.Count > StandardPTMDataItem.m_List_Offset.Count)
            {
                m_IsDataLengthMatch = false;
            }
            else
            {
                m_IsDataLengthMatch = true;
                for (int i = 0; i < m_List_Offset.Count; i++)
                {
                    PTMMeasureDataXY temp = new PTMMeasureDataXY();
                    double depth = m_List_Offset[i].m_Measured_HoleDepth;
                    // An exact depth comparison. When depths differ, a new entry with none of its
                    // fields set here is still added, so indices stay aligned with m_List_Offset.
                    if (depth == (StandardPTMDataItem.m_List_Offset[i].m_Measured_HoleDepth))
                    {
                        double value_x =m_List_Offset[i].m_Measured_Data_X;
                        // For example, an offset X of 2.5 here against 2.0 in the standard gives a
                        // displacement of 0.5.
                        float value_Displacemnt_x = (float)(value_x - StandardPTMDataItem.m_List_Offset[i].m_Measured_Data_X);
                        double value_y = m_List_Offset[i].m_Measured_Data_Y;
                        float value_Displacemnt_y = (float)(value_y - StandardPTMDataItem.m_List_Offset[i].m_Measured_Data_Y);

                        temp.m_CoordinateCount = m_CoordinateCount;
                        temp.m_Measured_HoleDepth = m_List_Offset[i].m_Measured_HoleDepth;
                        temp.m_Measured_Temperature = m_List_Offset[i].m_Measured_Temperature;
                        temp.m_Measured_Data_X = value_Displacemnt_x;
                        temp.m_Measured_Data_Y = value_Displacemnt_y;
                    }
                    m_List_Displacement.Add(temp);
                }
            }
        }

        /// <summary>
        /// Same index-matched subtraction as CaculateDisplacement, applied to the running totals.
        /// Both items' totals must have been summed in the same direction for the difference to
        /// compare like with like.
        /// </summary>
        public void CaculateDisplacementAll(PTMDataItem StandardPTMDataItem)
        {
            m_List_DisplacementAll.Clear();
            if (m_List_OffsetAll.Count > StandardPTMDataItem.m_List_OffsetAll.Count)
            {
                m_IsDataLengthMatch = false;
            }
            else
            {
                m_IsDataLengthMatch = true;
                for (int i = 0; i < m_List_OffsetAll.Count; i++)
                {
                    PTMMeasureDataXY temp = new PTMMeasureDataXY();
                    double depth = m_List_OffsetAll[i].m_Measured_HoleDepth;
                    if (depth == (StandardPTMDataItem.m_List_OffsetAll[i].m_Measured_HoleDepth))
                    {
                        double value_x = m_List_OffsetAll[i].m_Measured_Data_X;
                        float value_Displacemnt_x = (float)(value_x - StandardPTMDataItem.m_List_OffsetAll[i].m_Measured_Data_X);
                        double value_y = m_List_OffsetAll[i].m_Measured_Data_Y;
                        float value_Displacemnt_y = (float)(value_y - StandardPTMDataItem.m_List_OffsetAll[i].m_Measured_Data_Y);

                        temp.m_CoordinateCount = m_CoordinateCount;
                        temp.m_Measured_HoleDepth = m_List_OffsetAll[i].m_Measured_HoleDepth;
                        temp.m_Measured_Temperature = m_List_OffsetAll[i].m_Measured_Temperature;
                        temp.m_Measured_Data_X = value_Displacemnt_x;
                        temp.m_Measured_Data_Y = value_Displacemnt_y;
                    }
                    m_List_DisplacementAll.Add(temp);
                }
            }
        }

        public Boolean IsDataLengthMatch()
        {
            return m_IsDataLengthMatch;
        }


        /// <summary>
        /// Reverses all seven lists together, so every index still refers to the same depth in each
        /// of them.
        /// </summary>
        public void ReSortAllList(int ListSortOrder)
        {
            if (m_ListSortOrder != ListSortOrder)
            {
                // All lists must already have equal length, of at least 2. The displacement lists
                // are empty until computed, so calling this before the displacement methods does
                // nothing, and m_ListSortOrder is not updated either.
                if ((m_List_PTMMeasureData.Count == m_List_OriginalValue.Count) &&
               (m_List_OriginalValue.Count == m_List_CheckValue.Count) &&
               (m_List_CheckValue.Count == m_List_Offset.Count) &&
               (m_List_Offset.Count == m_List_OffsetAll.Count) &&
                (m_List_OffsetAll.Count == m_List_Displacement.Count) &&
               (m_List_Displacement.Count == m_List_DisplacementAll.Count) &&
               (m_List_DisplacementAll.Count == m_List_PTMMeasureData.Count) &&
               (m_List_PTMMeasureData.Count >= 2))
                {
                    m_ListSortOrder = ListSortOrder;
                    // Snapshots are taken before clearing, because the source lists are refilled
                    // in place.
                    List<PTMMeasureDataStruct> temp_List_PTMMeasureData = new List<PTMMeasureDataStruct>(m_List_PTMMeasureData);
                    List<PTMMeasureDataXY> temp_List_OriginalValue = new List<PTMMeasureDataXY>(m_List_OriginalValue);
                    List<PTMMeasureDataXY> temp_List_CheckValue = new List<PTMMeasureDataXY>(m_List_CheckValue);
                    List<PTMMeasureDataXY> temp_List_Offset = new List<PTMMeasureDataXY>(m_List_Offset);
                    List<PTMMeasureDataXY> temp_List_OffsetAll = new List<PTMMeasureDataXY>(m_List_OffsetAll);
                    List<PTMMeasureDataXY> temp_List_Displacement = new List<PTMMeasureDataXY>(m_List_Displacement);
                    List<PTMMeasureDataXY> temp_List_DisplacementAll = new List<PTMMeasureDataXY>(m_List_DisplacementAll);

                    m_List_PTMMeasureData.Clear();
                    m_List_OriginalValue.Clear();
                    m_List_CheckValue.Clear();
                    m_List_Offset.Clear();
                    m_List_OffsetAll.Clear();
                    m_List_Displacement.Clear();
                    m_List_DisplacementAll.Clear();

                    for (int i = 0; i < temp_List_PTMMeasureData.Count; i++)
                    {
                        m_List_PTMMeasureData.Add(temp_List_PTMMeasureData[temp_List_PTMMeasureData.Count - 1 - i]);
                        m_List_OriginalValue.Add(temp_List_OriginalValue[temp_List_OriginalValue.Count - 1 - i]);
                        m_List_CheckValue.Add(temp_List_CheckValue[temp_List_CheckValue.Count - 1 - i]);
                        m_List_Offset.Add(temp_List_Offset[temp_List_Offset.Count - 1 - i]);
                        m_List_OffsetAll.Add(temp_List_OffsetAll[temp_List_OffsetAll.Count - 1 - i]);
                        m_List_Displacement.Add(temp_List_Displacement[temp_List_Displacement.Count - 1 - i]);
                        m_List_DisplacementAll.Add(temp_List_DisplacementAll[temp_List_DisplacementAll.Count - 1 - i]);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the running totals only when the order actually changes and there are at least
        /// 2 offsets. Otherwise the current totals and m_CalculationOrder stay as they are.
        /// </summary>
        public void ReCaculateOffsetAll(int CalculationOrder)
        {
            if ((m_CalculationOrder != CalculationOrder) && (m_List_Offset.Count >= 2))
            {
                // The new order is stored before rebuilding, because the switch reads the field
                // rather than the argument.
                m_CalculationOrder = CalculationOrder;
                m_List_OffsetAll.Clear();

                switch (m_CalculationOrder)
                {
                    case 0:
                        {
                            float temp_X = 0f;
                            float temp_Y = 0f;
                            for (int i = 0; i < m_List_Offset.Count; i++)
                            {
                                temp_X = temp_X + m_List_Offset[i].m_Measured_Data_X;
                                temp_Y = temp_Y + m_List_Offset[i].m_Measured_Data_Y;
                                PTMMeasureDataXY temp_OffsetAll = new PTMMeasureDataXY();
                                temp_OffsetAll.m_CoordinateCount = m_CoordinateCount;
                                temp_OffsetAll.m_Measured_HoleDepth = m_List_Offset[i].m_Measured_HoleDepth;
                                temp_OffsetAll.m_Measured_Temperature = m_List_Offset[i].m_Measured_Temperature;
                                temp_OffsetAll.m_Measured_Data_X = temp_X;
                                temp_OffsetAll.m_Measured_Data_Y = temp_Y;
                                m_List_OffsetAll.Add(temp_OffsetAll);
                            }
                        }
                        break;

                    case 1:
                        {
                            float temp_X = 0f;
                            float temp_Y = 0f;
                            for (int i = 0; i < m_List_Offset.Count; i++)
                            {
                                temp_X = temp_X + m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_Data_X;
                                temp_Y = temp_Y + m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_Data_Y;
                                PTMMeasureDataXY temp_OffsetAll = new PTMMeasureDataXY();
                                temp_OffsetAll.m_CoordinateCount = m_CoordinateCount;
                                temp_OffsetAll.m_Measured_HoleDepth = m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_HoleDepth;
                                temp_OffsetAll.m_Measured_Temperature = m_List_Offset[m_List_Offset.Count - 1 - i].m_Measured_Temperature;
                                temp_OffsetAll.m_Measured_Data_X = temp_X;
                                temp_OffsetAll.m_Measured_Data_Y = temp_Y;
                                m_List_OffsetAll.Insert(0, temp_OffsetAll);
                            }
                        }
                        break;
                }

            }
        }
        /// <summary>
        /// The order argument is not read; displacement is recomputed from the current
        /// m_List_Offset of both items.
        /// </summary>
        public void ReCaculateDisplacement(int CalculationOrder, PTMDataItem StandardPTMDataItem)
        {
            CaculateDisplacement(StandardPTMDataItem);
        }
        public void ReCaculateDisplacementAll(int CalculationOrder, PTMDataItem StandardPTMDataItem)
        {
            // Nothing is recomputed when the order is unchanged, so the existing
            // m_List_DisplacementAll is kept.
            if ((m_CalculationOrder != CalculationOrder) && (m_List_Offset.Count >= 2))
            {
                ReCaculateOffsetAll(CalculationOrder);
                // The standard's totals are switched to the same direction, so the index-by-index
                // subtraction compares totals summed the same way.
                if (StandardPTMDataItem.m_CalculationOrder != CalculationOrder)
                {
                    StandardPTMDataItem.ReCaculateOffsetAll(CalculationOrder);
                }
                CaculateDisplacementAll(StandardPTMDataItem);
            }
        }
      
        /// <summary>
        /// Appends copies to this item's lists without clearing them first, so copying into a newly
        /// constructed item gives equal contents. Each entry is rebuilt field by field, so the two
        /// items do not share list entries.
        /// </summary>
        public void CopyValue(PTMDataItem item)
        {
            m_IsDataDamaged = item.m_IsDataDamaged;
            m_Data_File_Name = item.m_Data_File_Name;
            m_ProjectNumber = item.m_ProjectNumber;
            m_HoleNumber = item.m_HoleNumber;
            m_Start_Depth_String = item.m_Start_Depth_String;
            m_End_Depth_String = item.m_End_Depth_String;
            m_Spacing_String = item.m_Spacing_String;
            m_Start_Depth_Float = item.m_Start_Depth_Float;
            m_End_Depth_Float = item.m_End_Depth_Float;
            m_Spacing_Float = item.m_Spacing_Float;
            m_Unit = item.m_Unit;
            m_SensorNumber = item.m_SensorNumber;
            m_Operator = item.m_Operator;
            m_Date = item.m_Date;
            m_Time = item.m_Time;
            m_DateTime = item.m_DateTime;
            m_Readings = item.m_Readings;
            m_CoordinateCount = item.m_CoordinateCount;
            m_CalculationOrder = item.m_CalculationOrder;
            m_ListSortOrder = item.m_ListSortOrder;
            m_IsDataLengthMatch = item.m_IsDataLengthMatch;
            for (int i = 0; i < item.m_List_PTMMeasureData.Count; i++)
            {
                PTMMeasureDataStruct temp = new PTMMeasureDataStruct();
                temp.m_Measured_HoleDepth = item.m_List_PTMMeasureData[i].m_Measured_HoleDepth;
                temp.m_Measured_DataX_Positive = item.m_List_PTMMeasureData[i].m_Measured_DataX_Positive;
                temp.m_Measured_DataY_Positive = item.m_List_PTMMeasureData[i].m_Measured_DataY_Positive;
                temp.m_Measured_Temperature_Positive = item.m_List_PTMMeasureData[i].m_Measured_Temperature_Positive;
                temp.m_Measured_DataX_Negative = item.m_List_PTMMeasureData[i].m_Measured_DataX_Negative;
                temp.m_Measured_DataY_Negative = item.m_List_PTMMeasureData[i].m_Measured_DataY_Negative;
                temp.m_Measured_Temperature_Negative = item.m_List_PTMMeasureData[i].m_Measured_Temperature_Negative;
                temp.m_MeasureTime = item.m_List_PTMMeasureData[i].m_MeasureTime;
                m_List_PTMMeasureData.Add(temp);
            }
            for (int i = 0; i < item.m_List_OriginalValue.Count; i++)
            {
                PTMMeasureDataXY temp = new PTMMeasureDataXY();
                temp.m_Measured_HoleDepth = item.m_List_OriginalValue[i].m_Measured_HoleDepth;
                temp.m_Measured_Data_X = item.m_List_OriginalValue[i].m_Measured_Data_X;
                temp.m_Measured_Data_Y = item.m_List_OriginalValue[i].m_Measured_Data_Y;
                temp.m_Measured_Temperature = item.m_List_OriginalValue[i].m_Measured_Temperature;
                temp.m_CoordinateCount = item.m_List_OriginalValue[i].m_CoordinateCount;
                m_List_OriginalValue.Add(temp);
            }
            for (int i = 0; i < item.m_List_CheckValue.Count; i++)
            {
                PTMMeasureDataXY temp = new PTMMeasureDataXY();
                temp.m_Measured_HoleDepth = item.m_List_CheckValue[i].m_Measured_HoleDepth;
                temp.m_Measured_Data_X = item.m_List_CheckValue[i].m_Measured_Data_X;
                temp.m_Measured_Data_Y = item.m_List_CheckValue[i].m_Measured_Data_Y;
                temp.m_Measured_Temperature = item.m_List_CheckValue[i].m_Measured_Temperature;
                temp.m_CoordinateCount = item.m_List_CheckValue[i].m_CoordinateCount;
                m_List_CheckValue.Add(temp);
            }
            for (int i = 0; i < item.m_List_Offset.Count; i++)
            {
                PTMMeasureDataXY temp = new PTMMeasureDataXY();
                temp.m_Measured_HoleDepth = item.m_List_Offset[i].m_Measured_HoleDepth;
                temp.m_Measured_Data_X = item.m_List_Offset[i].m_Measured_Data_X;
                temp.m_Measured_Data_Y = item.m_List_Offset[i].m_Measured_Data_Y;
                temp.m_Measured_Temperature = item.m_List_Offset[i].m_Measured_Temperature;
                temp.m_CoordinateCount = item.m_List_Offset[i].m_CoordinateCount;
                m_List_Offset.Add(temp);
            }
            for (int i = 0; i < item.m_List_OffsetAll.Count; i++)
            {
                PTMMeasureDataXY temp = new PTMMeasureDataXY();
                temp.m_Measured_HoleDepth = item.m_List_OffsetAll[i].m_Measured_HoleDepth;
                temp.m_Measured_Data_X = item.m_List_OffsetAll[i].m_Measured_Data_X;
                temp.m_Measured_Data_Y = item.m_List_OffsetAll[i].m_Measured_Data_Y;
                temp.m_Measured_Temperature = item.m_List_OffsetAll[i].m_Measured_Temperature;
                temp.m_CoordinateCount = item.m_List_OffsetAll[i].m_CoordinateCount;
                m_List_OffsetAll.Add(temp);
            }
            for (int i = 0; i < item.m_List_Displacement.Count; i++)
            {
                PTMMeasureDataXY temp = new PTMMeasureDataXY();
                temp.m_Measured_HoleDepth = item.m_List_Displacement[i].m_Measured_HoleDepth;
                temp.m_Measured_Data_X = item.m_List_Displacement[i].m_Measured_Data_X;
                temp.m_Measured_Data_Y = item.m_List_Displacement[i].m_Measured_Data_Y;
                temp.m_Measured_Temperature = item.m_List_Displacement[i].m_Measured_Temperature;
                temp.m_CoordinateCount = item.m_List_Displacement[i].m_CoordinateCount;
                m_List_Displacement.Add(temp);
            }
            for (int i = 0; i < item.m_List_DisplacementAll.Count; i++)
            {
                PTMMeasureDataXY temp = new PTMMeasureDataXY();
                temp.m_Measured_HoleDepth = item.m_List_DisplacementAll[i].m_Measured_HoleDepth;
                temp.m_Measured_Data_X = item.m_List_DisplacementAll[i].m_Measured_Data_X;
                temp.m_Measured_Data_Y = item.m_List_DisplacementAll[i].m_Measured_Data_Y;
                temp.m_Measured_Temperature = item.m_List_DisplacementAll[i].m_Measured_Temperature;
                temp.m_CoordinateCount = item.m_List_DisplacementAll[i].m_CoordinateCount;
                m_List_DisplacementAll.Add(temp);
            }
        }

        /// <summary>
        /// Compares only the survey setup: project, hole, start and end depth, spacing and reading
        /// count. Operator, date, unit and sensor may differ. The float depths are compared
        /// exactly, and all six checks run even after the first mismatch.
        /// </summary>
        public Boolean CompareParam(PTMDataItem item)
        {
            Boolean Result = true;
            if (m_ProjectNumber != item.m_ProjectNumber)
            {
                Result = false;
            }
            if (m_HoleNumber != item.m_HoleNumber)
            {
                Result = false;
            }
            if (m_Start_Depth_Float != item.m_Start_Depth_Float)
            {
                Result = false;
            }
            if (m_End_Depth_Float != item.m_End_Depth_Float)
            {
                Result = false;
            }
            if (m_Spacing_Float != item.m_Spacing_Float)
            {
                Result = false;
            }
            if (m_Readings != item.m_Readings)
            {
                Result = false;
            }
            return Result;
        }
        
    }
}
