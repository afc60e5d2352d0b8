/*
 * Loads and updates a licence record kept in a text file whose lines read "value = KEY". LoadData
 * fills the device fields and marks the record damaged when the file is missing or any of the six
 * fields is empty. SaveDeviceLic rewrites only the registration-code line and mirrors the new code
 * in memory. Both methods rely on GetDataFromString to split a line into its value and key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace PortableTiltMeter
{
    public class LicenseData
    {
        /// <summary>
        /// True after LoadData unless all six device fields were found non-empty. The constructor
        /// sets it false, so it reads false until LoadData runs.
        /// </summary>
        public Boolean m_IsDataDamaged;
        public String m_DeviceVersion;
        public String m_DeviceSN;
        public String m_DeviceLic;
        public String m_DeviceStartDate;
        public String m_DeviceEndDate;
        public String m_DeviceID;
        public String m_LicenseFileFullName;
        public List<String> m_ListDeviceSN;

        /// <summary>
        /// Only stores the path and blanks the fields. Nothing is read from disk until LoadData is
        /// called.
        /// </summary>
        public LicenseData(String LicenseFileFullName)
        {
            m_LicenseFileFullName = LicenseFileFullName;
            m_DeviceVersion = "";
            m_DeviceSN = "";
            m_DeviceLic = "";
            m_DeviceStartDate = "";
            m_DeviceEndDate = "";
            m_DeviceID = "";
            m_ListDeviceSN = new List<String>();
            m_IsDataDamaged = false;
        }

        /// <summary>
        /// Splits on the exact separator text and accepts the result only when there are exactly
        /// two parts. For example, "ABC = SERIAL NO" gives {"ABC", "SERIAL NO"}, while "A = B = C"
        /// or a line with no separator gives {"", ""}. The returned array always has two elements,
        /// so callers can index [1] without checking.
        /// </summary>
        public String[] GetDataFromString( String DataStr, String SeparatorParam)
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

        // Reads the "value = KEY" lines of the licence file; no file or an empty field marks the data damaged
        public void LoadData()
        {
            // Resets the fields so that values from an earlier load cannot survive a failed or
            // partial one.
            m_DeviceVersion = m_DeviceSN = m_DeviceLic = m_DeviceStartDate = m_DeviceEndDate = m_DeviceID = "";
            // Starts as damaged, so the early return for a missing file leaves the flag set.
            m_IsDataDamaged = true;
            if (String.IsNullOrEmpty(m_LicenseFileFullName) || !System.IO.File.Exists(m_LicenseFileFullName))
            {
                return;
            }
            // Lines whose key is unknown, or that don't split into two parts, fall through the
            // switch unused. If a key repeats, the last occurrence wins.
            foreach (String Line in System.IO.File.ReadAllLines(m_LicenseFileFullName))
            {
                String[] KeyValue = GetDataFromString(Line, "=");
                switch (KeyValue[1])
                {
                    case "DEVICE VERSION": m_DeviceVersion = KeyValue[0]; break;
                    case "SERIAL NO": m_DeviceSN = KeyValue[0]; break;
                    case "REGISTRATION CODE": m_DeviceLic = KeyValue[0]; break;
                    case "START DATE": m_DeviceStartDate = KeyValue[0]; break;
                    case "END DATE": m_DeviceEndDate = KeyValue[0]; break;
                    case "DEVICE ID": m_DeviceID = KeyValue[0]; break;
                }
            }
            // A single missing or empty field makes the whole record damaged.
            m_IsDataDamaged = (m_DeviceVersion == "" || m_DeviceSN == "" || m_DeviceLic == ""
                               || m_DeviceStartDate == "" || m_DeviceEndDate == "" || m_DeviceID == "");
            if (m_IsDataDamaged)
            {
                // Clears the partial values so a damaged record never exposes some fields while
                // others are empty.
                m_DeviceVersion = m_DeviceSN = m_DeviceLic = m_DeviceStartDate = m_DeviceEndDate = m_DeviceID = "";
            }
        }

        // Writes the registration code back into the licence file, the other lines unchanged
        public void SaveDeviceLic(String DeviceLic)
        {
            // There is no existence check here; File.ReadAllLines throws when the file is absent.
            String[] Lines = System.IO.File.ReadAllLines(m_LicenseFileFullName);
            for (int i = 0; i < Lines.Length; i++)
            {
                // Lines are matched by key alone, so every REGISTRATION CODE line is replaced. If
                // no such line exists, the file is written back unchanged.
                if (GetDataFromString(Lines[i], "=")[1] == "REGISTRATION CODE")
                {
                    // The rewritten line always uses " = " spacing whatever the original spacing
                    // was, and LoadData still reads it because it trims both sides.
                    Lines[i] = DeviceLic + " = REGISTRATION CODE";
                }
            }
            System.IO.File.WriteAllLines(m_LicenseFileFullName, Lines);
            // The in-memory code is updated even when no line in the file matched. m_IsDataDamaged
            // is not recomputed.
            m_DeviceLic = DeviceLic;
        }

        /// <summary>
        /// Marshals the return value as a one-byte boolean for callers outside managed code.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public Boolean IsDataDamaged()
        {
            return m_IsDataDamaged;
        }
    }
}
