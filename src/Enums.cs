/// <summary>
/// Shared enumerations: interface language, message box button sets, focus target, export sort
/// order, a tab index, and the six data kinds. Their values index caption arrays and combo box
/// items.
/// </summary>
public enum LanguageType
{
    SimpleChinese = 0,
    English = 1
}

public enum ButtonType
{
    OK,
    YesNo,
    OKCancel,
    Yes
}

public enum ControlFoucsType
{
    FocusOnNull,
    DirectoryTreeFocus,
    FilesListFocus
}

public enum DataSortingTypeForExport
{
    DataSortingType_Ascending = 0,
    DataSortingType_Descending = 1
}

public enum TabControlIndex
{
    TabContrlIndex_TabPage2 = 1
}

public enum ShowDataType
{
    ORIGINAL_VALUE = 0,
    CHECK_VALUE = 1,
    OFFSET = 2,
    OFFSET_ALL = 3,
    DISPLACEMENT = 4,
    DISPLACEMENT_ALL = 5
}
