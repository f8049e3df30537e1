/*
 * Selects how TabOrderSort orders controls: not at all, row-wise, or column-wise.
 */
namespace RaldeNix
{
    public enum AutoTabOrder
    {
        None = 0,
        AccrossDown = 1,
        DownAccross = 2
    }
}
