/// <summary>
/// Identifies which kind of store a Database builds: CreateDB switches on this value to pick its
/// tables and seed rows, and Excel is an alias sharing ExcelTempletExport's value.
/// </summary>
public enum DataSource
{
    unsave = 0,
    RealData = 6,
    SlotData = 2,
    HandData = 3,
    SlotDataTest = 4,
    Remark = 5,
    ReportSetting = 8,
    ExcelTempletExport = 7,
    Entry = 1,
    TemplateExport = 9,
    TemplateStruct = 10,
    DeleteData = 11,
    HandSetting = 12,
    GammaHistogram = 13,
    FullSpectrumPeakSearch = 14,
    AnalysisResult = 15,
    StoreConfig=16,
    User=17,
    FinalConfidentce = 18,
    SQLite = 19,
    Excel = ExcelTempletExport

};
