/*
 * Six breakpoint names, valued by declaration order: xxl 0 through xs 5.
 */
namespace AntDesign
{
    public enum BreakpointEnum
    {
        xxl,
        xl,
        lg,
        md,
        sm,
        xs
    }
}
