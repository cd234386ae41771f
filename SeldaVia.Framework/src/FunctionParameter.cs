/*
 * Immutable description of one parameter of a module function: its position, name, help text and
 * ParameterType. All of these are fixed by the constructor, since the setters are private.
 */
namespace SeldaVia.Framework
{
    public class FunctionParameter
    {
        public FunctionParameter(int index, string name, string description, ParameterType type)
        {
            Index = index;
            Name = name;
            Description = description;
            Type = type;
        }

        public int Index { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public ParameterType Type { get; private set; }
    }
}
