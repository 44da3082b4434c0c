/*
 * Display modes numbered from 1, so the enum's default zero matches neither member.
 */
namespace PVExplorerLib
{
    public enum pvxDisplayMode
    {
        pvxDynamicDisplayMode = 1,
        pvxStaticDisplayMode = 2
    }
}
