using System;
using System.Collections.Generic;

namespace NSCommon
{
    [Serializable]
    public class ParamData
    {
        public ParamData(string sName, string sValue, ParamType eType)
        {
            Name = sName;
            Value = sValue;
            Type = eType;
        }

        public string Name;
        public string Value;
        public ParamType Type;
    }

    public class MsgData
    {
        public string ID;
        public string Text;
        public string Title;
        public string Value;
        public string Previous;
        public int Col;
        public int Row;
        public MessageButtons MessageButtons;
        public MessageIcons MessageIcons;
        public MessageButtons EventTrigger;
    }

    public class FieldData
    {
        public string ID;
        public string Value = "";
        public int Index = -1;
        public FieldState State;
        public string[] List;
        public ListControlType ListType;
        public int Limit;
        public int ListWidthExt;
        public bool ListShowFirstLetter;
        public bool Editable = true;
        public string Hint;
        public string ToolTip;
        public int[] Selections;
        public string ParentGrid;
        public AppearanceContent AppearanceContent;

        public bool HasList
        {
            get { return List != null; }
        }
    }

    public class AppearanceContent
    {
        public bool FontBold;
        public bool FontItalic;
        public bool FontStrikeout;
        public bool FontUnderline;
        public double FontSize;
        public string ForeColor;
        public string BackColor;
    }

    public class CellData
    {
        public int Row;
        public int Col;
        public string Value;
        public bool Editable;
    }

    public class SpreadHeader
    {
        public string Header;
        public int Width;
        public int Height;
    }

    public class SpreadGridData
    {
        public string ID;
        public SpreadHeader[] Cols;
        public SpreadHeader[] Rows;
        public CellData[] Cells;
        public bool Pending;
        public bool Refresh;
        public int ColSel;
        public int ColSize;
        public int RowSize;
        public int RowShadeInterval;
    }

    public class NavData
    {
        public string Form;
        public string FormTitle;
        public string Module;
        public NavMode Mode;
        public NavInstruction Instructions;
        public MsgData Message;
        public bool ModalActive;
        public ScenarioDisplay Scenarios;
        public Language UserLanguage = Language.LanguageEn;
        public string UserDirectory = "";
        public Dictionary<string, ParamData> InitParams;

        public bool HasInstruction(NavInstruction eInstruction)
        {
            return (Instructions & eInstruction) == eInstruction;
        }
    }

    public class Request
    {
        public string AppName;
        public string SessionID;
        public ShellScenarios Scenarios;
        public string MsgType;
        public string Field;
        public string Value;
        public string Nav;
        public string NewDocument;
        public int Col;
        public int Row;
        public bool InitForm;
        public bool FromValidation;
        public bool ModuleResetCase;
        public string[] FormFields;
        public Dictionary<string, ParamData> InitParams;
        public Dictionary<ModuleDataType, object> ModuleData;
    }

    public class Response
    {
        public NavData Navigation;
        public MsgData Message;
        public FieldData[] Fields;
        public SpreadGridData Spread;
        public string[] CmdHideList;
        public bool HideTooltips;
        public string DocTitle;
        public bool DocDataModified;
        public string DocSection;
        public object ModuleData;
    }
}
