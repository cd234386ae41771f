namespace SyteVia.Common
{
    /// <summary>
    /// The axes that have detents in the axis threshold filter; NONE is an axis without them.
    /// </summary>
    internal enum AxisFilterType
    {
        NONE,
        TQLever1,
        TQLever2,
        CAM,
        THROTTLE_LEFT,
        THROTTLE_RIGHT,
        MINI_THROTTLE_LEFT,
        MINI_THROTTLE_RIGHT
    }
}
