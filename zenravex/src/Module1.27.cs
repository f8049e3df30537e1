using NSGUIOutput;

namespace zenravex
{
    internal unsafe partial class Module1
    {
    }
}
