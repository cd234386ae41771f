/*
 * Kinds of module function; ModuleFunction2 always uses Value.
 */
namespace SeldaVia.Framework
{
    public enum FunctionType
    {
        Simple,
        Encoder,
        Value
    }
}
