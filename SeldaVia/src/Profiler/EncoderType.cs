/*
 * Three EncoderType values numbered 0 to 2; default(EncoderType) is Simple.
 */
namespace SeldaVia.Profiler
{
    public enum EncoderType
    {
        Simple,
        Alps,
        Bourns
    }
}
