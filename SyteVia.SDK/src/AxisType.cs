/*
 * Lists axis kinds with fixed numbers, where None is zero.
 */
namespace SyteVia.SDK
{
    public enum AxisType
    {
        None = 0,
        Simple = 1,
        Centered = 2,
        Split = 3
    }
}
