/*
 * Wraps one SQLite connection tied to a single database file whose schema depends on the
 * DataSource chosen at construction. Open attaches to an existing file, or calls CreateDB to build
 * the tables and seed default rows when the file is missing. Clear deletes the file and rebuilds
 * it, and AsSave copies the current file elsewhere and then clears the original. The connection
 * and the remembered path m_fullpath are shared state, so Clear and AsSave act on whatever path
 * the last successful Open recorded. GetDB hands the live connection to callers, who run their own
 * queries on it.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SQLite;
using PortableTiltMeter;

public class Database : IDisposable
{
    /// <summary>
    /// One connection object shared by every method: CreateDB changes its connection string in
    /// place, while Open on an existing file replaces it with a newly built connection.
    /// </summary>
    private SQLiteConnection m_db;
    /// <summary>
    /// Path of the file last passed to Open; it stays empty until Open has run, and Clear, AsSave
    /// and GetFullpath all read it.
    /// </summary>
    private string m_fullpath;
    /// <summary>
    /// Fixed at construction; it decides which tables CreateDB builds, and any value without its
    /// own case falls to the default login and option schema.
    /// </summary>
    DataSource m_source;
    /// <summary>
    /// Starts with an unopened connection and no path, so no file is touched until Open is called.
    /// </summary>
    public Database(DataSource source)
    {
        m_source = source;
        m_fullpath = "";
        m_db = new SQLiteConnection();
    }

    /// <summary>
    /// Disposes the current connection so that Open can swap in a new one without leaving the old
    /// one live.
    /// </summary>
    private void ReleaseConnection()
    {
        if (m_db != null)
        {
            m_db.Dispose();
        }
    }
    /// <summary>
    /// Returns the live connection itself, so callers share its open or closed state with this
    /// object and see the effects of Close, Clear and AsSave.
    /// </summary>
    public SQLiteConnection GetDB()
    {
        return m_db;
    }
    /// <summary>
    /// Rebuilds the database file from empty: it closes the connection, removes the file, then lets
    /// CreateDB recreate the schema and default rows for m_source, leaving the connection open on
    /// the new file.
    /// </summary>
    public void Clear()
    {
        // Closing first releases the connection's hold on the file before File.Delete runs.
        if (m_db.State == ConnectionState.Open)
        {
            m_db.Close();
        }
        
        if( File.Exists(m_fullpath))

        {
            File.Delete(m_fullpath);
        }
        CreateDB(m_fullpath);
    }
    /// <summary>
    /// Attaches to fullpath and leaves the connection open. A missing file is created through
    /// CreateDB, which reuses m_db. An existing file gets a fresh connection and is opened as is,
    /// without checking its tables.
    /// </summary>
    public void Open(string fullpath)
    {
        if (!File.Exists(fullpath))
        {
            CreateDB(fullpath);
        }
        else
        {

            SQLiteConnection ct = new SQLiteConnection("Data Source =" + fullpath);
            // The previous connection is disposed before m_db is replaced, so only the new one
            // remains open.
            ReleaseConnection();
            m_db = ct;
            ct.Open();
        }

        // Recorded only after the open succeeded; if CreateDB or ct.Open throws, m_fullpath keeps
        // its old value.
        m_fullpath = fullpath;
    }
    /// <summary>
    /// Joins a folder and a file name with a backslash, using the process's current directory when
    /// path is empty; for example, path "" and fullname "a.db" with current directory D:\Work opens
    /// D:\Work\a.db.
    /// </summary>
    public void Open( string path, string fullname )
    {
        string FullPath;

        // An empty string selects the current directory, while a null path throws here on Length.
        if (path.Length == 0)
        {
            FullPath = Directory.GetCurrentDirectory();
        }
        else
        {
            FullPath = path;
        }
        FullPath = FullPath +"\\"+ fullname;
        Open(FullPath);
    }

    /// <summary>
    /// Points the shared connection at fullpath and opens it, which makes SQLite create the file
    /// when it doesn't exist, then runs the CREATE TABLE and INSERT statements chosen by m_source.
    /// Open calls it for a missing file and Clear calls it after deleting the file. On a file that
    /// already holds these tables, the first CREATE TABLE fails.
    /// </summary>
    public void CreateDB(string fullpath)
    {
        SQLiteCommand Command = null;

        // Closes the connection so that the reopen below connects to the file named in the new
        // connection string.
        m_db.Close();
        m_db.ConnectionString = "Data Source =" + fullpath;
        m_db.Open();
        {
            // Command and command refer to this same object; one command runs every statement in
            // turn, with only its CommandText changing between executions.
            SQLiteCommand command = new SQLiteCommand(m_db);
        
            // Stays false if any statement throws, so the finally block disposes the command
            // before the exception propagates.
            bool Succeed = false;
            try
            {               
                Command = command;

                // No case wraps its statements in a transaction, so a failure partway through
                // leaves the earlier tables and rows in the file.
                switch (m_source)
                {

                    // RealData gets one table of readings, with no seed rows, whose INTEGER
                    // PRIMARY KEY ID is assigned by SQLite when an insert omits it.
                    case DataSource.RealData:
                        {
                                string sql = "CREATE TABLE RealData (ID INTEGER PRIMARY KEY, RecordTime DATETIME,RTCTime DATETIME, RTCTimeErrorFlag NUMERIC,RTCTimeYear NUMERIC,RTCTimeMonth NUMERIC,RTCTimeDay NUMERIC, RTCTimeHour NUMERIC,RTCTimeMinute NUMERIC,RTCTimeSecond NUMERIC, GateWayID NUMERIC,DetectorID NUMERIC,DetectorType NUMERIC, AngleX REAL, AngleY REAL, Temperature REAL, BatteryVoltage REAL, VoltageFlag NUMERIC,  AbsolutelyAngle NUMERIC, DeviceAdress NUMERIC, WorkMode NUMERIC, SampleInterval NUMERIC, SleepTimeOut NUMERIC,  Imagefullpath TEXT, Note TEXT,Remark TEXT);";
                                Command.CommandText = sql;
                                command.ExecuteNonQuery();
                                Succeed = true;
                            }
                        break;

                    // ReportSetting builds a name, value and note table and seeds it with
                    // template, title and Check* rows; every value is stored as TEXT, so readers
                    // get strings such as '1'.
                    case DataSource.ReportSetting:
                        {
                            Command.CommandText = "CREATE TABLE reportsetting (name TEXT, value TEXT,note TEXT);";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('TemplatePath','C:\\Galralix\\源程序\\00-加密\\00 - 车辆 - V1.7.50826 - 加密 - 加3色灯\\vcDH08CP\\','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('TemplateName','ReportTemplet.grf','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('ReportTittle','上海仁机仪器仪表有限公司','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckSpeedAlarm','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckGammaAlarm','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckNeutronAlarm','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckVehiclePlate','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckEnterTime','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckLeaveTime','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckVehicleSpeed','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckSensorID','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckAlarmCondition','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckAlarmClass','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckAlarmMessage','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY1','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY1Threshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY2','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY2Threshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY3','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY3Threshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY4','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckY4Threshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ1','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ1Threshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ2','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ2Threshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ3','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ3Threshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ4','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckZ4Threshold','1','');";
                            command.ExecuteNonQuery();                            
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckGammaCPS','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckBackgroundCPS','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckGammaThreshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckNeutronCPS','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckNeutronThreshold','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckIsAlarm','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckUnLock','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckUser','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckPicturePath','1','');";
                            command.ExecuteNonQuery();

                            // These four flags start off as '0', while every earlier Check* flag
                            // starts on as '1'.
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckNuclideName','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckNuclideType','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckFinalConfidence','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO reportsetting VALUES('CheckConfirmStatus','0','');";
                            command.ExecuteNonQuery();
                            Succeed = true;
                        }
                        break;
                    // ExcelTempletExport, also reached as DataSource.Excel, uses the same name,
                    // value and note layout. It seeds a *_Excel group and a *_Templet group of
                    // rows, and Tittle, Coefficient, CalculationOrder and AxisCount appear in both
                    // groups.
                    case DataSource.ExcelTempletExport:
                        {
                            Command.CommandText = "CREATE TABLE ExcelExport (name TEXT, value TEXT,note TEXT);";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('ExcelExportType','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('Tittle_Excel','Data Export Title Example','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('Coefficient_Excel','50','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('CalculationOrder_Excel','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('ExportStruct_Excel','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('AxisCount_Excel','2','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('chkOriginalValue_Excel','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('chkCheckValue_Excel','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('chkOffset_Excel','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('chkOffsetAll_Excel','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('chkDisplacement_Excel','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('chkDisplacementAll_Excel','0','');";
                            command.ExecuteNonQuery();                           
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('Tittle_Templet','Data Export Title Example','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('Coefficient_Templet','50','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('CalculationOrder_Templet','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('AxisCount_Templet','2','');";
                            command.ExecuteNonQuery();
                            // Template name and path are seeded as empty text rather than NULL.
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('TempletName_Templet','','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('TempletPath_Templet','','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('ExportDataType_Templet','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO ExcelExport VALUES('chkExportBaseLineEnabled_Templet','1','');";
                            command.ExecuteNonQuery();

                            Succeed = true;

                        }
                        break;
                    // Every source without its own case, including unsave, SlotData, User and
                    // SQLite, gets the login and option tables.
                    default://Create User info,General option table
                        {
                            // login.id is an INTEGER PRIMARY KEY, so the inserts below omit it and
                            // SQLite gives the two rows ids 1 and 2 in insert order on this new
                            // table.
                            Command.CommandText = "CREATE TABLE login (id INTEGER PRIMARY KEY, name TEXT, psw TEXT,permission INT);";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO login(name,psw,permission) VALUES('admin','000000000000',31);";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO login(name,psw,permission) VALUES('user','000000000000',31);";
                            command.ExecuteNonQuery();
                            // option repeats the name, value and note layout, with every setting
                            // kept as text; for example, DevicePort is stored as '502' and
                            // ReadInterval as '60'.
                            Command.CommandText = "CREATE TABLE option (name TEXT, value TEXT,note TEXT);";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('tittle','Portable Inclinometer System','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('ComType','1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('DeviceIP','127.0.0.1','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('DevicePort','502','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('PortNameSerialPort','COM8','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('BaudRateSerialPort','9600','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('AutoConnectEnabled','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('ReadInterval','60','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('NodeCount','60','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('TotalNodeCount','255','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('CacheDataCount','60','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('PlotXDataCount','20','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('LanguageIndex','0','');";
                            command.ExecuteNonQuery();                           
                            Command.CommandText = "INSERT INTO option VALUES('TestModeEnabled','0','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('ReadIntervalTestMode','5000','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('StartReadTime','10:29:10','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('SaveDataDir','D:\\MeasureData\\Data','');";
                            command.ExecuteNonQuery();
                            Command.CommandText = "INSERT INTO option VALUES('SaveImageDir','D:\\MeasureData\\Image','');";
                            command.ExecuteNonQuery();                           
                            Command.CommandText = "INSERT INTO option VALUES('DataSortingTypeForExport','0','');";
                            command.ExecuteNonQuery();
                            Succeed=true;
                        }
                        break;

                }
            }
            finally
            {
                // Runs on the failure path, when the exception skips the Dispose call after this
                // block.
                if (!Succeed) command.Dispose();
            }

            // Reached only when every statement in the chosen case succeeded; the connection
            // itself stays open.
            Command.Dispose();
        }       
    }
    /// <summary>
    /// Closes the connection but keeps the connection object and m_fullpath, so Clear or AsSave can
    /// still act on the same file.
    /// </summary>
    public void Close()
    {
        m_db.Close();
    }
    /// <summary>
    /// Copies the current database file to path/fullname, overwriting any file already there, then
    /// calls Clear so the working file restarts with only the default rows. For example, path ""
    /// and fullname "run1.db" copies into the current directory as run1.db and resets the original.
    /// </summary>
    public void AsSave(string path, string fullname)
    {
        // Closes the connection so the copy is taken with no statements running on it.
        if (m_db.State == ConnectionState.Open)
        {
            m_db.Close();
        }
        string sourcefullpath;

        if (path.Length == 0)
        {
            sourcefullpath = Directory.GetCurrentDirectory();
        }
        else
        {
            sourcefullpath = path;
        }
        // Joined with '/', which Windows path APIs accept as well as a backslash.
        sourcefullpath = sourcefullpath + "/" + fullname;
        // If the copy throws, Clear is skipped and the original file stays as it was, with the
        // connection closed.
        File.Copy(m_fullpath, sourcefullpath, true);
        Clear();
    }

    /// <summary>
    /// Returns an empty string until Open has run.
    /// </summary>
    public string GetFullpath()
    {
        return m_fullpath;
    }
    /// <summary>
    /// Releases the connection only when Disposing is true, as it is when called from Dispose();
    /// with false nothing is freed.
    /// </summary>
    protected virtual void Dispose( bool Disposing)
    {
        if (Disposing)
        {
            if (m_db != null)
            {
                m_db.Dispose();
            }


        }
    }
    /// <summary>
    /// m_db is not set to null, so a second call disposes the same connection object again.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
