/*
 * Lists encoder kinds with fixed numbers, where None is zero.
 */
namespace SyteVia.SDK
{
    public enum EncoderType
    {
        None = 0,
        Simple = 1,
        Alps = 2,
        Bourns = 3,
        ID44 = 4
    }
}
