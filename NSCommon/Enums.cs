namespace NSCommon
{
    public enum Language
    {
        LanguageUnknown = -1,
        LanguageEn = 0,
        English = LanguageEn,
        LanguageFrench = 1,
        French = LanguageFrench
    }

    public enum FieldState
    {
        Normal = 0,
        Enabled = Normal,
        fsNone = Normal,
        Disabled = 1,
        Hidden = 2
    }

    public enum ListControlType
    {
        Text = 0,
        Combo,
        ComboReadOnly,
        Check,
        ListBox,
        MultiSelect,
        MaskedTextDate,
        Dynamic,
        DynamicMap,
        ComboBox,
        StringList,
        ToggleButton,
        ctCheckBox,
        ctButton,
        ctEnhancedComboBox,
        ctComboBox,
        ctDateTime,
        ctBtn
    }

    public enum ShellScenarioAction
    {
        None = 0,
        Open,
        Load,
        Save,
        Add,
        Remove,
        Delete,
        Clear,
        Rename,
        Switch,
        Navigate
    }

    public enum ModuleDataType
    {
        ModCommonDT = 0,
        ModShellDT,
        ModScenarioDT,
        Scenarios,
        NavigationActiveForms
    }

    [System.Flags]
    public enum NavInstruction
    {
        Continue = 0,
        Shutdown = 1,
        Modal = 2,
        CloseModal = 4,
        Delay = 8,
        ShellModule = 16,
        ResetShellModule = 32,
        PassData = 64,
        EditableScenarios = 128,
        ApplyLocalization = 256,
        PopupDirective = 512,
        RefreshWindow = 1024,
        Return = 2048
    }

    public enum NavMode
    {
        Form = 0,
        Document = 1
    }

    public enum ScenarioDisplay
    {
        Show = 0,
        None = 1,
        ReadOnly = 2
    }

    public enum MessageButtons
    {
        ButtonOK = 0,
        ButtonOKCancel,
        ButtonYesNo,
        ButtonYesNoCancel,
        DefaultOK,
        DefaultCancel,
        Both
    }

    public enum MessageIcons
    {
        IconInformation = 0,
        IconError,
        IconQuestion,
        IconWarning
    }

    public enum ParamType
    {
        TypeVar = 0
    }

    public enum MsgType
    {
        MSG_INIT = 0,
        MSG_EXIT,
        MSG_SWITCHFROM,
        MSG_SWITCHTO,
        MSG_NAV,
        MSG_REFRESH,
        MSG_UPDATE,
        MSG_EVENT,
        MSG_SPREADCHNG,
        MSG_SPREADCELL
    }

    public enum AppLogTypes
    {
        SESSION,
        ALL
    }
}
