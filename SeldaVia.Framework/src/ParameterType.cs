/*
 * Value kinds a FunctionParameter can declare: flag, integer or string.
 */
namespace SeldaVia.Framework
{
    public enum ParameterType
    {
        Flag,
        Int,
        String
    }
}
