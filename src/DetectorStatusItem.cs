/// <summary>
/// Counts three kinds of detector trouble separately and marks the detector abnormal once any one
/// count reaches 24. Each *_Add call increments its own counter; at 24 it sets the status type to
/// 1, 2 or 3, clears the normal flag and pins the counter at 24. Because each later call on a
/// pinned counter sets the type again, the most recent such call decides the type. Resetting a
/// single counter leaves the type and flag alone; only ResetDetectorStatusType or ResetAll restores
/// the normal state.
/// </summary>
public class DetectorStatusItem {
    // Fields
    public int m_Status_Offline_Count;
    public int m_Status_Busy_Count;
    public int m_Status_NoneData_Count;
    public int m_DetectorStatusType; //1 - 离线  2 - 忙碌 3 - 无数据
    public bool m_IsDetectorStatusNormal;

    // Methods
    public DetectorStatusItem() {
        m_Status_Offline_Count = 0;
        m_Status_Busy_Count = 0;
        m_Status_NoneData_Count = 0;
        m_DetectorStatusType = 0;
        m_IsDetectorStatusNormal = true;
    }

    public void ResetAll() {
        m_Status_Offline_Count = 0;
        m_Status_Busy_Count = 0;
        m_Status_NoneData_Count = 0;
        m_DetectorStatusType = 0;
        m_IsDetectorStatusNormal = true;
    }

    public void ResetOfflineCount() {
        m_Status_Offline_Count = 0;
    }

    public void ResetBusyCount() {
        m_Status_Busy_Count = 0;
    }

    public void ResetNoneDataCount() {
        m_Status_NoneData_Count = 0;
    }

    /// <summary>
    /// Clears the type and flag but not the counters, so one more call on a counter still at 24
    /// marks the detector abnormal again at once.
    /// </summary>
    public void ResetDetectorStatusType() {
        m_DetectorStatusType = 0;
        m_IsDetectorStatusNormal = true;
    }

    /// <summary>
    /// Example: from 23 a call gives 24 and marks offline. From 24 it gives 25, marks offline again
    /// and stores 24.
    /// </summary>
    public void OfflineCount_Add() {
        int i = m_Status_Offline_Count + 1;
        m_Status_Offline_Count = i;

        if (i >= 24) {
            m_DetectorStatusType = 1;
            m_IsDetectorStatusNormal = false;
            if (i > 24) {
                m_Status_Offline_Count = 24;
            } else {
                m_Status_Offline_Count = i;
            }
        }
    }

    public void BusyCount_Add() {
        int i = m_Status_Busy_Count + 1;
        m_Status_Busy_Count = i;

        if (i >= 24) {
            m_DetectorStatusType = 2;
            m_IsDetectorStatusNormal = false;
            if (i > 24) {
                m_Status_Busy_Count = 24;
            } else {
                m_Status_Busy_Count = i;
            }
        }
    }

    public void NoneDataCount_Add() {
        int i = m_Status_NoneData_Count + 1;
        m_Status_NoneData_Count = i;

        if (i >= 24) {
            m_DetectorStatusType = 3;
            m_IsDetectorStatusNormal = false;
            if (i > 24) {
                m_Status_NoneData_Count = 24;
            } else {
                m_Status_NoneData_Count = i;
            }
        }
    }

    public int GetDetectorStatusType() {
        return m_DetectorStatusType;
    }

    public bool IsDetectorStatusNormal() {
        return m_IsDetectorStatusNormal;
    }
}
