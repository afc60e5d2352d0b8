using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace PortableTiltMeter
{
    public class LicenseData
    {
        public Boolean m_IsDataDamaged;
        public String m_DeviceVersion;
        public String m_DeviceSN;
        public String m_DeviceLic;
        public String m_DeviceStartDate;
        public String m_DeviceEndDate;
        public String m_DeviceID;
        public String m_LicenseFileFullName;
        public List<String> m_ListDeviceSN;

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

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public Boolean IsDataDamaged()
        {
            return m_IsDataDamaged;
        }
    }
}
