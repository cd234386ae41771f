/*
 * ModuleFunction describes a function a module exposes: its FunctionType, name, description and
 * parameter list, all fixed at construction. ModuleFunction2 adds axis data and is always of
 * FunctionType.Value.
 */
namespace SeldaVia.Framework
{
    public class ModuleFunction
    {
        public ModuleFunction(FunctionType type, string name, string description, FunctionParameter[] parameters)
        {
            Type = type;
            Name = name;
            Description = description;
            Parameters = parameters;
        }

        public FunctionType Type { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public FunctionParameter[] Parameters { get; private set; }
    }

    public class ModuleFunction2 : ModuleFunction
    {
        /// <summary>
        /// The sendValues argument becomes RangesValues. All arrays are stored as passed, with no
        /// null or matching-length checks.
        /// </summary>
        public ModuleFunction2(string name, string description, FunctionParameter[] parameters, int axisType, string[] ranges, bool[] sendValues) :
            base(FunctionType.Value, name, description, parameters)
        {
            this.AxisType = axisType;
            this.Ranges = ranges;
            this.RangesValues = sendValues;
        }
        public int AxisType { get; private set; }
        public string[] Ranges { get; private set; }
        public bool[] RangesValues { get; private set; }
    }
}
