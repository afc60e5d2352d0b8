/*
 * Keeps detector readings in a bounded first-in-first-out list. CachedDataItem holds one reading:
 * converted floats, raw register fields and the parts of its RTC timestamp. CachedDataItemList
 * appends items and drops the oldest once the count passes a limit, which starts at 60.
 */
using System;
using System.Collections.Generic;

public class CachedDataItem {
    // Fields
    public int m_DetectorType;

    public DateTime m_DateTime;
    public DateTime m_RTCTime;

    public float m_AngleX_Float;
    public float m_AngleY_Float;
    public float m_Temperature_Float;
    public float m_BatteryVoltage_Float;

    public int m_VoltageFlag_Int;
    public ushort m_RTCTimeHigh_Int;
    public ushort m_RTCTimeMiddle_Int;
    public ushort m_RTCTimeLow_Int;
    public int m_AbsolutelyAngle_Int;
    public int m_DeviceAdress_Int;
    public int m_WorkMode_Int;
    public int m_SampleInterval_Int;
    public int m_SleepTimeOut_Int;

    public int m_GateWayID;
    public int m_DetectorID;
    public bool m_IsRTCFormatError;

    public int m_RTCTimeYear;
    public int m_RTCTimeMonth;
    public int m_RTCTimeDay;
    public int m_RTCTimeHour;
    public int m_RTCTimeMinute;
    public int m_RTCTimeSecond;

    // Methods
    public CachedDataItem() {
        m_DetectorType = 0;

        m_DateTime = DateTime.Now;
        m_RTCTime = DateTime.Now;

        m_AngleX_Float = 0f;
        m_AngleY_Float = 0f;
        m_Temperature_Float = 0f;
        m_BatteryVoltage_Float = 0f;

        // Several raw fields start at fixed nonzero defaults rather than zero. The RTC parts below
        // start at 0001-01-01 00:00:00, the same value that ReadDataItem's LoadCaculateData treats
        // as an RTC error.
        m_VoltageFlag_Int = 73;
        m_RTCTimeHigh_Int = 4356;
        m_RTCTimeMiddle_Int = 4106;
        m_RTCTimeLow_Int = 15104;
        m_AbsolutelyAngle_Int = 255;
        m_DeviceAdress_Int = 1;
        m_WorkMode_Int = 0;
        m_SampleInterval_Int = 60;
        m_SleepTimeOut_Int = 60;

        m_GateWayID = 0;
        m_DetectorID = 0;
        m_IsRTCFormatError = false;

        m_RTCTimeYear = 1;
        m_RTCTimeMonth = 1;
        m_RTCTimeDay = 1;
        m_RTCTimeHour = 0;
        m_RTCTimeMinute = 0;
        m_RTCTimeSecond = 0;
    }
}

public class CachedDataItemList {
    // Fields
    public int m_CacheDataCount;
    public List<CachedDataItem> m_CachedDataItemList;

    // Methods
    public CachedDataItemList() {
        m_CachedDataItemList = new List<CachedDataItem>();
        m_CacheDataCount = 60;
    }

    /// <summary>
    /// Appends at the end, then removes from index 0 until the count is back within the limit, so
    /// the newest items survive. With the limit at 60, the 61st push drops the first item. A limit
    /// of 0 leaves the list empty after each push. A negative limit makes RemoveAt(0) throw once
    /// the list is empty.
    /// </summary>
    public void PushData(CachedDataItem item) {
        m_CachedDataItemList.Add(item);

        while (m_CachedDataItemList.Count > m_CacheDataCount) {
            m_CachedDataItemList.RemoveAt(0);
        }
    }

    public void ClearData() {
        m_CachedDataItemList.Clear();
    }

    /// <summary>
    /// Changes only the limit. Items beyond a lowered limit stay until the next PushData trims
    /// them.
    /// </summary>
    public void SetCacheDataCount(int value) {
        m_CacheDataCount = value;
    }

    public int GetCacheDataCount() {
        return m_CacheDataCount;
    }

    /// <summary>
    /// Number of items actually held, which can be below the limit or, after the limit is lowered,
    /// above it.
    /// </summary>
    public int GetTotalCount() {
        return m_CachedDataItemList.Count;
    }
}
