namespace NSCommon
{
    //	Types that the engines' AppData tables hold; no member of theirs is used yet.
    public class ControlGridData
    {
    }

    public class Dynamic
    {
    }

    public class ParameterData
    {
    }

    public class ParameterHelper
    {
    }
}

namespace NSOutput
{
    public class SpreadColsCol
    {
    }

    public class ReportPagesPage
    {
    }
}
