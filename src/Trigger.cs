/*
 * Declares the Trigger enum with four members, numbered 0 through 3 by default.
 */
namespace AntDesign
{
    public enum Trigger
    {
        Click,
        Hover,
        Focus,
        ContextMenu
    }
}
