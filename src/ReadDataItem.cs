/*
 * Builds fixed-length command frames for a serial device and turns its reply into a ReadDataItem
 * with scaled readings and an RTC timestamp. The frame builders fill an address byte, a function
 * code and body bytes, then put CRCCheck's checksum of the preceding bytes into the last two, low
 * byte first. Replies enter through UpdateDataForSensor (16-bit words) or UpdateDataForSensorData
 * (bytes). Both need at least 17 elements, copy them into the raw fields, set ReceiveNewDataFlag
 * and call LoadCaculateData. That method derives the floats, the timestamp and the interval times,
 * and flags the timestamp when it fell back to its minimum.
 */
using System;

public partial class ReadDataItem {
    // Fields
    public bool ReceiveNewDataFlag;
    public ushort m_Order;

    public DateTime m_Time;
    public DateTime m_RTCTime;

    public int m_DetectorType;

    /// <summary>
    /// Raw 32-bit readings, each packed from two reply elements. LoadCaculateData turns each into
    /// the matching float field below through ConvertInt32ToFloat.
    /// </summary>
    public uint m_AngleX_Int;
    public uint m_AngleY_Int;
    public uint m_Temperature_Int;
    public uint m_BatteryVoltage_Int;
    public ushort m_VoltageFlag_Int;
    public ushort m_RTCTimeHigh_Int;
    public ushort m_RTCTimeMiddle_Int;
    public ushort m_RTCTimeLow_Int;
    public ushort m_AbsolutelyAngle_Int;
    public ushort m_DeviceAdress_Int;
    public ushort m_WorkMode_Int;
    public ushort m_SampleInterval_Int;
    public ushort m_SleepTimeOut_Int;

    public float m_AngleX_Float;
    public float m_AngleY_Float;
    public float m_Temperature_Float;
    public float m_BatteryVoltage_Float;
    /// <summary>
    /// Filled by LoadCaculateData from the two interval registers; each ends up equal to its raw
    /// 16-bit value.
    /// </summary>
    public int m_SampleIntervalTime;
    public int m_SleepTimeOutTime;

    public int m_GateWayID;
    public int m_DetectorID;
    /// <summary>
    /// Set by LoadCaculateData only when GetRTCTimeNew fell back to 0001-01-01 00:00:00, or
    /// directly through SetRTCFormatErrorFlag.
    /// </summary>
    public bool m_IsRTCFormatError;

    public int m_RTCTimeYear;
    public int m_RTCTimeMonth;
    public int m_RTCTimeDay;
    public int m_RTCTimeHour;
    public int m_RTCTimeMinute;
    public int m_RTCTimeSecond;

    // Methods
    public ReadDataItem() {
        ReceiveNewDataFlag = false;
        m_Order = 0;

        m_Time = DateTime.Now;
        m_RTCTime = DateTime.Now;

        m_AngleX_Int = 0;
        m_AngleY_Int = 0;
        m_Temperature_Int = 0;
        m_BatteryVoltage_Int = 0;
        m_VoltageFlag_Int = 0;
        m_RTCTimeHigh_Int = 0;
        m_RTCTimeMiddle_Int = 0;
        m_RTCTimeLow_Int = 0;
        m_AbsolutelyAngle_Int = 0;
        m_DeviceAdress_Int = 0;
        m_WorkMode_Int = 0;
        m_SampleInterval_Int = 0;
        m_SleepTimeOut_Int = 0;

        m_AngleX_Float = Convert.ToSingle(0.0);
        m_AngleY_Float = Convert.ToSingle(0.0);
        m_Temperature_Float = Convert.ToSingle(0.0);
        m_BatteryVoltage_Float = Convert.ToSingle(0.0);
        m_SampleIntervalTime = 0;
        m_SleepTimeOutTime = 0;
        m_GateWayID = 0;
        m_DetectorID = 0;
        m_DetectorType = 0;

        m_IsRTCFormatError = false;

        m_RTCTimeYear = 1;
        m_RTCTimeMonth = 1;
        m_RTCTimeDay = 1;
        m_RTCTimeHour = 0;
        m_RTCTimeMinute = 0;
        m_RTCTimeSecond = 0;
    }

    /// <summary>
    /// Bitwise CRC-16 with the reflected polynomial 0xA001, as Modbus RTU uses. Each byte is XORed
    /// into the low end; then, eight times, the value shifts right and is XORed with 0xA001
    /// whenever the dropped bit was 1. RCRdata is the seed (callers pass 0xFFFF), so a result can
    /// be passed back in to continue over more bytes. Length 0 returns the seed unchanged. Length
    /// is a byte, so at most 255 bytes are covered, and sentdata must hold at least that many.
    /// </summary>
    public static ushort CRCCheck(byte length, byte[] sentdata, ushort RCRdata) {
        byte i, j;

        if (length > 0) {
            for (i = 0; i < length; i++) {
                RCRdata = (ushort)(sentdata[i] ^ RCRdata);

                for (j = 0; j < 8; j++) {
                    if ((ushort)(RCRdata & 0x0001) != 0) {  //如果最低位为1
                        RCRdata = (ushort)((RCRdata >> 1) ^ 0xa001);

                    } else {
                        RCRdata = (ushort)(RCRdata >> 1);

                    }
                }
            }
        }
        return RCRdata;
    }

    /// <summary>
    /// Function code 3 with fixed body bytes; only the device address varies.
    /// </summary>
    public static byte[] QueryDoserate(int DeviceAddress) {
        byte[] CMD = new byte[8];
        // The (byte) cast keeps only the low 8 bits of the address, so 257 is sent as 1. The other
        // builders cast the same way.
        CMD[0] = (byte)DeviceAddress;
        CMD[1] = 3;
        CMD[2] = 0;
        CMD[3] = 128;
        CMD[4] = 250;
        CMD[5] = 0;
        CMD[6] = 0x6;
        CMD[7] = 130;
        byte[] temp = new byte[6];
        Array.Copy(CMD, 0, temp, 0, 6);

        // The CRC covers a copy of bytes 0 to 5 only and is stored low byte first, replacing the
        // preset values in bytes 6 and 7. Every 8-byte builder below ends this way.
        int crc = CRCCheck(6, temp, 65535);
        CMD[6] = (byte)crc;
        CMD[7] = (byte)(crc >> 8);

        return CMD;
    }

    /// <summary>
    /// Function code 0x10 frame sent to the old address, carrying the new address in byte 5 with
    /// bytes 2 to 4 zero.
    /// </summary>
    public static byte[] ModifyAddress(int OldDeviceAddress, int NewDeviceAddress) {
        byte[] CMD = new byte[8];
        CMD[0] = (byte)OldDeviceAddress;
        CMD[1] = 0x10;
        CMD[2] = 0;
        CMD[3] = 0;
        CMD[4] = 0;
        CMD[5] = (byte)NewDeviceAddress;
        CMD[6] = 6;
        CMD[7] = 130;
        byte[] temp = new byte[6];
        Array.Copy(CMD, 0, temp, 0, 6);
        int crc = CRCCheck(6, temp, 65535);
        CMD[6] = (byte)crc;
        CMD[7] = (byte)(crc >> 8);
        return CMD;
    }

    public static byte[] ModifyThreshold(int DeviceAddress, float Threshold) {
        byte[] CMD = new byte[8];
        CMD[0] = (byte)DeviceAddress;
        CMD[1] = 0x10;
        CMD[2] = 0;
        CMD[3] = 2;

        // The threshold is scaled by 100 and truncated toward zero, then sent high byte first in
        // bytes 4 and 5: 2.5 gives 250, sent as 0x00 0xFA. Only the low 16 bits of the scaled
        // value reach the frame.
        double dt = Threshold * 100.0;
        CMD[4] = (byte)((int)dt >> 8);
        CMD[5] = (byte)((int)dt & 0xff);
        CMD[6] = 6;
        CMD[7] = 130;
        byte[] temp = new byte[6];
        Array.Copy(CMD, 0, temp, 0, 6);

        int crc = CRCCheck(6, temp, 65535);
        CMD[6] = (byte)crc;
        CMD[7] = (byte)(crc >> 8);

        return CMD;
    }

    /// <summary>
    /// Function code 0x04 with body 0x0200 then 0x0001.
    /// </summary>
    public static byte[] QueryThreshold(int DeviceAddress) {
        byte[] CMD = new byte[8];
        CMD[0] = (byte)DeviceAddress;
        CMD[1] = 0x04;
        CMD[2] = 0x02;
        CMD[3] = 0x00;
        CMD[4] = 0x00;
        CMD[5] = 0x01;
        CMD[6] = 0x06;
        CMD[7] = 0x82;
        byte[] temp = new byte[6];
        Array.Copy(CMD, 0, temp, 0, 6);

        int crc = CRCCheck(6, temp, 65535);
        CMD[6] = (byte)crc;
        CMD[7] = (byte)(crc >> 8);

        return CMD;
    }

    /// <summary>
    /// With fewer than 17 words the item keeps its constructor defaults and a false flag, and
    /// LoadCaculateData is not called. A null array throws at the Length check.
    /// </summary>
    public static ReadDataItem UpdateDataForSensor(Int16[] ReceiveDataItem) {
        ReadDataItem item = new ReadDataItem();
        if (ReceiveDataItem.Length < 17) {
            item.ReceiveNewDataFlag = false;
            return item;
        }
        item.m_Order = (UInt16)(ReceiveDataItem[1]);
        // Each 32-bit reading comes from a word pair, the even element high. The high word is
        // shifted up 16, which drops any sign extension. The low word goes through UInt16 so a
        // negative Int16 cannot fill the upper half with ones. Words 0x0012 and 0x3456 give
        // 0x00123456.
        uint high_X = (uint)(ReceiveDataItem[0] << 16);
        item.m_AngleX_Int = high_X;
        item.m_AngleX_Int = ((uint)(UInt16)(ReceiveDataItem[1])) | high_X;
        uint high_Y = (uint)(ReceiveDataItem[2] << 16);
        item.m_AngleY_Int = high_Y;
        item.m_AngleY_Int = ((uint)(UInt16)(ReceiveDataItem[3])) | high_Y;
        uint high_Temper = (uint)(ReceiveDataItem[4] << 16);
        item.m_Temperature_Int = high_Temper;
        item.m_Temperature_Int = ((uint)(UInt16)(ReceiveDataItem[5])) | high_Temper;
        uint high_Battery = (uint)(ReceiveDataItem[6] << 16);
        item.m_BatteryVoltage_Int = high_Battery;
        item.m_BatteryVoltage_Int = ((uint)(UInt16)(ReceiveDataItem[7])) | high_Battery;
        // Words 8 to 16 fill one field each, their bits kept as unsigned 16-bit values.
        item.m_VoltageFlag_Int = (UInt16)(ReceiveDataItem[8]);
        item.m_RTCTimeHigh_Int = (UInt16)(ReceiveDataItem[9]);
        item.m_RTCTimeMiddle_Int = (UInt16)(ReceiveDataItem[10]);
        item.m_RTCTimeLow_Int = (UInt16)(ReceiveDataItem[11]);
        item.m_AbsolutelyAngle_Int = (UInt16)(ReceiveDataItem[12]);
        item.m_DeviceAdress_Int = (UInt16)(ReceiveDataItem[13]);
        item.m_WorkMode_Int = (UInt16)(ReceiveDataItem[14]);
        item.m_SampleInterval_Int = (UInt16)(ReceiveDataItem[15]);
        item.m_SleepTimeOut_Int = (UInt16)(ReceiveDataItem[16]);
        item.ReceiveNewDataFlag = true;

        LoadCaculateData(item);
        return item;
    }

    /// <summary>
    /// Same element layout as UpdateDataForSensor, but each pair of bytes forms only a 16-bit
    /// reading, even index high: 0x12 and 0x34 give 0x1234. Bytes 2 and 3 of the 32-bit value
    /// therefore stay zero, so ConvertInt32ToFloat yields a non-negative value below 2.58.
    /// </summary>
    public static ReadDataItem UpdateDataForSensorData(byte[] ReceiveDataItem) {
        ReadDataItem item = new ReadDataItem();
        if (ReceiveDataItem.Length < 17) {
            item.ReceiveNewDataFlag = false;
            return item;
        }
        item.m_Order = (UInt16)(ReceiveDataItem[1]);
        item.ReceiveNewDataFlag = true;
        uint high_X = (uint)(ReceiveDataItem[0]) << 8;
        item.m_AngleX_Int = high_X;
        item.m_AngleX_Int = (uint)(ReceiveDataItem[1]) | high_X;
        uint high_Y = (uint)(ReceiveDataItem[2]) << 8;
        item.m_AngleY_Int = high_Y;
        item.m_AngleY_Int = (uint)(ReceiveDataItem[3]) | high_Y;
        uint high_Temper = (uint)(ReceiveDataItem[4]) << 8;
        item.m_Temperature_Int = high_Temper;
        item.m_Temperature_Int = (uint)(ReceiveDataItem[5]) | high_Temper;
        uint high_Battery = (uint)(ReceiveDataItem[6]) << 8;
        item.m_BatteryVoltage_Int = high_Battery;
        item.m_BatteryVoltage_Int = (uint)(ReceiveDataItem[7]) | high_Battery;
        item.m_VoltageFlag_Int = ReceiveDataItem[8];
        item.m_RTCTimeHigh_Int = ReceiveDataItem[9];
        item.m_RTCTimeMiddle_Int = ReceiveDataItem[10];
        item.m_RTCTimeLow_Int = ReceiveDataItem[11];
        item.m_AbsolutelyAngle_Int = ReceiveDataItem[12];
        item.m_DeviceAdress_Int = ReceiveDataItem[13];
        item.m_WorkMode_Int = ReceiveDataItem[14];
        item.m_SampleInterval_Int = ReceiveDataItem[15];
        item.m_SleepTimeOut_Int = ReceiveDataItem[16];

        LoadCaculateData(item);
        return item;
    }

    /// <summary>
    /// Function code 3 from start 0x0000 with count 17, the element count both parse methods
    /// require.
    /// </summary>
    public static byte[] QuerySensorData(int DeviceID) {
        byte[] CMD = new byte[8];
        CMD[0] = (byte)DeviceID;
        CMD[1] = 3;
        CMD[2] = 0;
        CMD[3] = 0;
        CMD[4] = 0;
        CMD[5] = 17;
        CMD[6] = 0x30;
        CMD[7] = 9;

        byte[] temp = new byte[6];
        Array.Copy(CMD, 0, temp, 0, 6);

        int crc = CRCCheck(6, temp, 65535);
        CMD[6] = (byte)crc;
        CMD[7] = (byte)(crc >> 8);

        return CMD;
    }

    /// <summary>
    /// Reads only the raw fields, so it must run after they are loaded. X, Y and temperature use
    /// the signed conversion and battery voltage the unsigned one. It also stamps m_Time with the
    /// parse time.
    /// </summary>
    public static void LoadCaculateData(ReadDataItem item) {
        item.m_AngleX_Float = ConvertInt32ToFloat((int)item.m_AngleX_Int, true);
        item.m_AngleY_Float = ConvertInt32ToFloat((int)item.m_AngleY_Int, true);
        item.m_Temperature_Float = ConvertInt32ToFloat((int)item.m_Temperature_Int, true);
        item.m_BatteryVoltage_Float = ConvertInt32ToFloat((int)item.m_BatteryVoltage_Int, false);
        item.m_Time = DateTime.Now;
        item.m_RTCTime = GetRTCTimeNew(item, item.m_RTCTimeHigh_Int, item.m_RTCTimeMiddle_Int, item.m_RTCTimeLow_Int);

        // The nibble steps rebuild bits 0–7 and bits 8–15 and recombine them as high*256+low, so
        // for the 16-bit raw value the result equals the raw value: 0x0102 gives 1*256+2 = 258.
        // The sleep timeout below works the same way.
        int sv = item.m_SampleInterval_Int;
        byte low1 = (byte)(sv & 0x0f);
        sv = sv >> 4;
        byte High1 = (byte)(sv & 0x0f);
        int sv_low = High1 * 16 + low1;
        sv = sv >> 4;
        int high2 = sv & 0x0f;
        int high2_h = (sv >> 4) & 0x0f;
        int SleepTimeOutTimeHigh = high2_h * 16 + (high2 & 0x0f);;
        item.m_SampleIntervalTime = (SleepTimeOutTimeHigh) * 256 + (sv_low);

        int st = item.m_SleepTimeOut_Int;
        byte low2 = (byte)(st & 0x0f);
        st = st >> 4;
        byte High2 = (byte)(st & 0x0f);
        int st_low = High2 * 16 + low2;
        st = st >> 4;
        int high3 = st & 0x0f;
        int high3_h = (st >> 4) & 0x0f;
        int SleepTimeOutTimeHighNew = high3_h * 16 + (high3 & 0x0f);
        item.m_SleepTimeOutTime = (SleepTimeOutTimeHighNew) * 256 + (st_low);

        //检查 RTC 时间 是否合法
        if (item.m_RTCTime.Year == 1 &&
            item.m_RTCTime.Month == 1 &&
            item.m_RTCTime.Day == 1 &&
            item.m_RTCTime.Hour == 0 &&
            item.m_RTCTime.Minute == 0 &&
            item.m_RTCTime.Second == 0) {
            // A successful GetRTCTimeNew always gives year 2000 or later, so this exact minimum
            // comes only from its fallback, that is, registers that held no valid date or time.
            item.m_IsRTCFormatError = true;
        }

    }

    /// <summary>
    /// Reads the value as four bytes, each rebuilt from its two nibbles: byte2 + byte1/100 +
    /// byte0/10000, plus byte3*100 when unsigned. When signed, only the low nibble of byte3 adds
    /// hundreds, and a nonzero high nibble negates the sum. Example, signed 0x10051900: 5 + 25/100
    /// + 0 = 5.25, and the high nibble is 1, so the result is -5.25.
    /// </summary>
    public static float ConvertInt32ToFloat(int IntValue, bool IsSignedData) {
        int low_4 = IntValue & 0x0f;
        IntValue = IntValue >> 4;
        int high_4 = IntValue & 0x0f;
        int four_4 = high_4 * 16 + low_4;

        float result = Convert.ToSingle(four_4) / 10000.0f;

        IntValue = IntValue >> 4;
        int low_42 = IntValue & 0x0f;
        IntValue = IntValue >> 4;
        int high_42 = IntValue & 0x0f;
        int four_42 = (high_42 * 16 + low_42);
        result = (float)(Convert.ToSingle(four_42) / 100.0 + result);

        IntValue = IntValue >> 4;
        int low_43 = IntValue & 0x0f;
        IntValue = IntValue >> 4;
        int high_43 = IntValue & 0x0f;
        int four_43 = (high_43 * 16 + low_43);
        result += Convert.ToSingle(four_43);

        if (IsSignedData) {
            IntValue = IntValue >> 4;
            int low_44 = IntValue & 0x0f;
            int four_44 = (low_44 * 100);
            result += Convert.ToSingle(four_44);

            int sign_45 = (IntValue >> 4) & 0x0f;
            if (sign_45 == 0) {
                result = result;
            } else {
                result = result * (-1.0f);
            }
        } else {
            IntValue = IntValue >> 4;
            int low_44 = IntValue & 0x0f;
            IntValue = IntValue >> 4;
            int high_44 = IntValue & 0x0f;
            int four_44 = ((high_44 * 16 + low_44) * 100);
            result += Convert.ToSingle(four_44);
        }

        return result;
    }

    /// <summary>
    /// Rebuilds the two low bytes as high*256+low, so it returns the low 16 bits: 0x1234 gives 4660
    /// and 0x12345 gives 0x2345 = 9029.
    /// </summary>
    public static int ConvertInt16ToInt(int IntValue) {
        int low_4 = IntValue & 0x0f;
        IntValue = IntValue >> 4;
        int high_4 = IntValue & 0x0f;
        int four_4 = high_4 * 16 + low_4;

        IntValue = IntValue >> 4;
        int low_42 = IntValue & 0x0F;
        int high_42 = (IntValue >> 4) & 0x0F;
        int result = ((high_42 * 16 + low_42) * 256 + (four_4));
        return result;
    }

    /// <summary>
    /// Takes each argument's high byte before its low byte: the first gives year and month, the
    /// second day and hour, the third minute and second. No offset is added to the year. Parts such
    /// as a year byte of 0 or month 13 make the DateTime constructor throw
    /// ArgumentOutOfRangeException, which is not caught here.
    /// </summary>
    public static DateTime GetRTCTime(int IntValue1, int IntValue2, int IntValue3) {
        //该函数用于 装载 RTC 实时时间
        int year_low = IntValue1 & 0x0f;
        IntValue1 = IntValue1 >> 4;
        int year_high = IntValue1 & 0x0f;
        int year_four = year_high * 16 + year_low;
        IntValue1 = IntValue1 >> 4;
        int year_high2 = (IntValue1 >> 4) & 0x0f;
        int year_low2 = IntValue1 & 0x0f;
        int year_five = year_high2 * 16 + year_low2;

        int month_low = IntValue2 & 0x0f;
        IntValue2 = IntValue2 >> 4;
        int month_high = IntValue2 & 0x0f;
        int month_four = month_high * 16 + month_low;
        IntValue2 = IntValue2 >> 4;
        int month_high2 = (IntValue2 >> 4) & 0x0f;
        int month_low2 = IntValue2 & 0x0f;
        int month_five = month_high2 * 16 + month_low2;

        int day_low = IntValue3 & 0x0f;
        IntValue3 = IntValue3 >> 4;
        int day_high = IntValue3 & 0x0f;
        int day_four = day_high * 16 + day_low;
        IntValue3 = IntValue3 >> 4;
        int day_high2 = (IntValue3 >> 4) & 0x0f;
        int day_low2 = IntValue3 & 0x0f;
        int day_five = day_high2 * 16 + day_low2;

        DateTime dt = new DateTime(year_five, year_four, month_five, month_four, day_five, day_four);
        return dt;
    }

    // Each register holds two fields, high byte first: year (after 2000) and month, day and hour,
    // minute and second. They are kept in the item; a value that is no valid time gives 0001-01-01 00:00:00.
    public static DateTime GetRTCTimeNew(ReadDataItem item, ushort RTCTimeHigh, ushort RTCTimeMiddle, ushort RTCTimeLow) {
        // Example: registers 0x0A0C, 0x1F0E and 0x1E2D give 2010-12-31 14:30:45.
        item.m_RTCTimeYear = 2000 + (RTCTimeHigh >> 8);
        item.m_RTCTimeMonth = RTCTimeHigh & 0xff;
        item.m_RTCTimeDay = RTCTimeMiddle >> 8;
        item.m_RTCTimeHour = RTCTimeMiddle & 0xff;
        item.m_RTCTimeMinute = RTCTimeLow >> 8;
        item.m_RTCTimeSecond = RTCTimeLow & 0xff;
        // Day 31 in a 30-day month, month 0 or hour 24 lands in the catch. LoadCaculateData reads
        // the fallback value as an RTC error.
        try {
            return new DateTime(item.m_RTCTimeYear, item.m_RTCTimeMonth, item.m_RTCTimeDay,
                                item.m_RTCTimeHour, item.m_RTCTimeMinute, item.m_RTCTimeSecond);
        } catch (ArgumentOutOfRangeException) {
            return new DateTime(1, 1, 1, 0, 0, 0);
        }
    }

    /// <summary>
    /// Always addressed to device 0x01: function 0x04, start 0x0000, count 7.
    /// </summary>
    public static byte[] QueryLaserData() {
        byte[] CMD = new byte[8];
        CMD[0] = 0x01;
        CMD[1] = 0x04;
        CMD[2] = 0x00;
        CMD[3] = 0x00;
        CMD[4] = 0x00;
        CMD[5] = 0x07;
        CMD[6] = 0x30;
        CMD[7] = 0x09;

        byte[] temp = new byte[6];
        Array.Copy(CMD, 0, temp, 0, 6);

        int crc = CRCCheck(6, temp, 65535);
        CMD[6] = (byte)crc;
        CMD[7] = (byte)(crc >> 8);

        return CMD;
    }

    /// <summary>
    /// Function 0x06 frame to device 0x01. The register's high byte is fixed at 0, so
    /// RegisterAddress keeps only its low byte. NewData goes high byte first and keeps its low 16
    /// bits: register 5 with value 300 gives body 00 05 01 2C.
    /// </summary>
    public static byte[] GetLaserParamSetCMD_Single(int RegisterAddress, int NewData) {
        byte[] CMD = new byte[8];
        CMD[0] = 0x01;
        CMD[1] = 0x06;
        CMD[2] = 0x00;
        CMD[3] = (byte)RegisterAddress;
        CMD[4] = (byte)(NewData >> 8);
        CMD[5] = (byte)NewData;
        CMD[6] = 0x30;
        CMD[7] = 0x09;

        byte[] temp = new byte[6];
        Array.Copy(CMD, 0, temp, 0, 6);

        int crc = CRCCheck(6, temp, 65535);
        CMD[6] = (byte)crc;
        CMD[7] = (byte)(crc >> 8);

        return CMD;
    }

    /// <summary>
    /// A 15-byte function 0x10 frame to device 0x01: start 0x0010, count 3, byte count 6, then
    /// three fixed 16-bit values, high byte first. The CRC covers bytes 0 to 12 and replaces the
    /// 0xAA 0xBB preset in bytes 13 and 14. The laser builders below end the same way.
    /// </summary>
    public static byte[] GetInitMotorCMD() {
        byte[] CMD = new byte[15];
        CMD[0] = 0x01;
        CMD[1] = 0x10;
        CMD[2] = 0x00;
        CMD[3] = 0x10;
        CMD[4] = 0x00;
        CMD[5] = 0x03;
        CMD[6] = 0x06;
        CMD[7] = 0x00;
        CMD[8] = 0x00;
        CMD[9] = 0x06;
        CMD[10] = 0x40;
        CMD[11] = 0x00;
        CMD[12] = 0x01;
        CMD[13] = 0xAA;
        CMD[14] = 0xBB;
        byte[] temp = new byte[6 + 7];
        Array.Copy(CMD, 0, temp, 0, 6 + 7);
        int crc = CRCCheck(6 + 7, temp, 65535);
        CMD[13] = (byte)crc;
        CMD[14] = (byte)(crc >> 8);
        return CMD;
    }

    /// <summary>
    /// Same frame shape, starting at register 0x0006. Each order fills only the low byte of its
    /// value with the high byte 0, so an order of 256 is sent as 0.
    /// </summary>
    public static byte[] GetAllLaserPowerCMD(int order1, int order2, int order3) {
        //该函数用于 同时打开三个激光器
        byte[] CMD = new byte[15];
        CMD[0] = 0x01;
        CMD[1] = 0x10;
        CMD[2] = 0x00;
        CMD[3] = 0x06;
        CMD[4] = 0x00;
        CMD[5] = 0x03;
        CMD[6] = 0x06;
        CMD[7] = 0x00;
        CMD[8] = (byte)order1;
        CMD[9] = 0x00;
        CMD[10] = (byte)order2;
        CMD[11] = 0x00;
        CMD[12] = (byte)order3;
        CMD[13] = 0xAA;
        CMD[14] = 0xBB;
        byte[] temp = new byte[6 + 7];
        Array.Copy(CMD, 0, temp, 0, 6 + 7);
        int crc = CRCCheck(6 + 7, temp, 65535);
        CMD[13] = (byte)crc;
        CMD[14] = (byte)(crc >> 8);
        return CMD;
    }

    /// <summary>
    /// Gives the same bytes as the three-argument overload called with order three times.
    /// </summary>
    public static byte[] GetAllLaserPowerCMD(int order) {
        //该函数用于 同时打开三个激光器
        byte[] CMD = new byte[15];
        CMD[0] = 0x01;
        CMD[1] = 0x10;
        CMD[2] = 0x00;
        CMD[3] = 0x06;
        CMD[4] = 0x00;
        CMD[5] = 0x03;
        CMD[6] = 0x06;
        CMD[7] = 0x00;
        CMD[8] = (byte)order;
        CMD[9] = 0x00;
        CMD[10] = (byte)order;
        CMD[11] = 0x00;
        CMD[12] = (byte)order;
        CMD[13] = 0xAA;
        CMD[14] = 0xBB;
        byte[] temp = new byte[6 + 7];
        Array.Copy(CMD, 0, temp, 0, 6 + 7);
        int crc = CRCCheck(6 + 7, temp, 65535);
        CMD[13] = (byte)crc;
        CMD[14] = (byte)(crc >> 8);
        return CMD;
    }

    /// <summary>
    /// Same as the power frames, but starting at register 0x0001.
    /// </summary>
    public static byte[] GetAllLaserStartMeasureCMD(int order1, int order2, int order3) {
        byte[] CMD = new byte[15];
        CMD[0] = 0x01;
        CMD[1] = 0x10;
        CMD[2] = 0x00;
        CMD[3] = 0x01;
        CMD[4] = 0x00;
        CMD[5] = 0x03;
        CMD[6] = 0x06;
        CMD[7] = 0x00;
        CMD[8] = (byte)order1;
        CMD[9] = 0x00;
        CMD[10] = (byte)order2;
        CMD[11] = 0x00;
        CMD[12] = (byte)order3;
        CMD[13] = 0xAA;
        CMD[14] = 0xBB;
        byte[] temp = new byte[6 + 7];
        Array.Copy(CMD, 0, temp, 0, 6 + 7);
        int crc = CRCCheck(6 + 7, temp, 65535);
        CMD[13] = (byte)crc;
        CMD[14] = (byte)(crc >> 8);
        return CMD;
    }

    public static byte[] GetAllLaserStartMeasureCMD(int order) {
        byte[] CMD = new byte[15];
        CMD[0] = 0x01;
        CMD[1] = 0x10;
        CMD[2] = 0x00;
        CMD[3] = 0x01;
        CMD[4] = 0x00;
        CMD[5] = 0x03;
        CMD[6] = 0x06;
        CMD[7] = 0x00;
        CMD[8] = (byte)order;
        CMD[9] = 0x00;
        CMD[10] = (byte)order;
        CMD[11] = 0x00;
        CMD[12] = (byte)order;
        CMD[13] = 0xAA;
        CMD[14] = 0xBB;
        byte[] temp = new byte[6 + 7];
        Array.Copy(CMD, 0, temp, 0, 6 + 7);
        int crc = CRCCheck(6 + 7, temp, 65535);
        CMD[13] = (byte)crc;
        CMD[14] = (byte)(crc >> 8);
        return CMD;
    }

    public static byte[] GetModifyFixValueCMD(int FixValue, int Direction) {
        byte[] CMD = new byte[8];
        return CMD;
    }

    /// <summary>
    /// True only for an item that a parse method filled from at least 17 elements, unless
    /// SetReceiveNewDataFlag changed it afterwards.
    /// </summary>
    public bool IsReceiveNewData() {
        return ReceiveNewDataFlag;
    }

    public void SetReceiveNewDataFlag(bool newFlag) {
        ReceiveNewDataFlag = newFlag;
    }

    /// <summary>
    /// Not recomputed when the RTC fields change later; it holds what LoadCaculateData or
    /// SetRTCFormatErrorFlag last wrote.
    /// </summary>
    public bool IsRTCFormatError() {
        return m_IsRTCFormatError;
    }

    public void SetRTCFormatErrorFlag(bool newFlag) {
        m_IsRTCFormatError = newFlag;
    }
}
