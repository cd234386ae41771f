/*
 * Builds, once, name-keyed tables of every target the diagnostics know about and exposes them
 * through the Local instance. Input and axis targets come from EventMapper, keyed "group/name";
 * outputs, displays, steppers, servos, LCDs, dimmers, brightness dimmers and display strings are
 * found by reflection over the fields of nested types. The Lazy factory fills the static
 * dictionaries before returning the instance, so every property reads complete tables that never
 * change after loading.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class VariableTable
    {
        /// <summary>
        /// Keyed "group/name" and holding only EventMapper targets, which is all the indexer can
        /// reach.
        /// </summary>
        private static ImmutableDictionary<string, IUpdateTarget> variables = ImmutableDictionary.Create<string, IUpdateTarget>();
        /// <summary>
        /// Each of these tables holds one target kind keyed "type/field", so one key may appear in
        /// several tables without conflict.
        /// </summary>
        private static ImmutableDictionary<string, OutputTarget> outputs = ImmutableDictionary.Create<string, OutputTarget>();
        private static ImmutableDictionary<string, DisplayTarget> displays = ImmutableDictionary.Create<string, DisplayTarget>();
        private static ImmutableDictionary<string, StepperTarget> steppers = ImmutableDictionary.Create<string, StepperTarget>();
        private static ImmutableDictionary<string, ServoTarget> servos = ImmutableDictionary.Create<string, ServoTarget>();
        private static ImmutableDictionary<string, LCDTarget> lcds = ImmutableDictionary.Create<string, LCDTarget>();
        private static ImmutableDictionary<string, DimmerTarget> dimmers = ImmutableDictionary.Create<string, DimmerTarget>();
        private static ImmutableDictionary<string, BrightnessTarget> brightness = ImmutableDictionary.Create<string, BrightnessTarget>();
        private static ImmutableDictionary<string, DisplayStringTarget> displaystring = ImmutableDictionary.Create<string, DisplayStringTarget>();

        /// <summary>
        /// A failure during the build, including one from EventMapper, is cached and rethrown on
        /// every later access to Local.
        /// </summary>
        private static readonly Lazy<VariableTable> instance = new Lazy<VariableTable>(CreateVariableTable, LazyThreadSafetyMode.ExecutionAndPublication);


        private VariableTable()
        {
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name; outputs and displays cannot be found
        /// here.
        /// </summary>
        public IUpdateTarget this[string name] => variables[name];

        public static VariableTable Local => instance.Value;

        /// <summary>
        /// Buttons, encoders and every selector variant share TargetType.Input; order follows the
        /// hash layout, not the XML.
        /// </summary>
        public IEnumerable<IUpdateTarget> Inputs => variables.Values.Where(target => target.Type == TargetType.Input);

        public IEnumerable<IUpdateTarget> Axes => variables.Values.Where(target => target.Type == TargetType.Axis);

        public IEnumerable<OutputTarget> LEDs => outputs.Values;

        public IEnumerable<DisplayTarget> Displays => displays.Values;

        public IEnumerable<StepperTarget> Steppers => steppers.Values;

        public IEnumerable<ServoTarget> Servos => servos.Values;

        public IEnumerable<LCDTarget> LCDs => lcds.Values;

        public IEnumerable<DimmerTarget> Dimmers => dimmers.Values;

        public IEnumerable<BrightnessTarget> Brightness => brightness.Values;

        public IEnumerable<DisplayStringTarget> DisplayString => displaystring.Values;


        /// <summary>
        /// Reading EventMapper.Local in the AddRange forces the XML map to load first. Its list
        /// repeats a selector once per tie, giving the same key and target several times, which the
        /// builder accepts; two different targets under one "group/name" make AddRange throw
        /// ArgumentException.
        /// </summary>
        private static VariableTable CreateVariableTable()
        {
            // The default string comparer applies, so keys are case-sensitive.
            var variablesBuilder = variables.ToBuilder();

            //MAPPER
            variablesBuilder.AddRange(EventMapper.Local.GetTargets().Select(ut => new KeyValuePair<string, IUpdateTarget>($"{ut.Group}/{ut.Name}", ut)));

            variables = variablesBuilder.ToImmutable();

            // Each scan writes only its own static field; an exception in one skips the scans
            // after it.
            CreateOutputs();
            CreateDisplays();
            CreateSteppers();
            CreateServos();
            CreateLCDs();
            CreateDimmers();
            CreateBrightness();
            CreateDisplayStrings();

            return new VariableTable();
        }

        /// <summary>
        /// Walks every public nested type under Outputs at any depth, with a stack instead of
        /// recursion; fields declared on Outputs itself are never read.
        /// </summary>
        private static void CreateOutputs()
        {
            var type = typeof(Outputs);

            var outputsBuilder = outputs.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            while (nestedInterfaces.Any())
            {
                var nested = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                // GetFields without flags returns public fields; GetValue(null) works only for
                // static ones and throws TargetException on an instance field.
                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    // Only the immediate type name is used: field Light in nested type Panel gives
                    // "Panel/Light" whatever its parent, so nested types sharing a simple name
                    // must not share field names.
                    var name = $"{nested.Name}/{field.Name}";
                    // A field holding some other type still yields a target, with a null
                    // descriptor.
                    var descriptor = field.GetValue(null) as LedOutputDescriptor;

                    var outputTarget = new OutputTarget(name, descriptor);

                    // A duplicate key throws ArgumentException here and aborts the whole table
                    // build.
                    outputsBuilder.Add(name, outputTarget);
                }
            }

            outputs = outputsBuilder.ToImmutable();
        }

        /// <summary>
        /// Same walk over Steppers, yielding StepperTarget entries with speed and steps at zero.
        /// </summary>
        private static void CreateSteppers()
        {
            var type = typeof(Steppers);

            var steppersBuilder = steppers.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            // Popping is last-in first-out; that changes only the visiting order, since keys do
            // not depend on it.
            while (nestedInterfaces.Any())
            {
                var nested = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    var name = $"{nested.Name}/{field.Name}";
                    var descriptor = field.GetValue(null) as StepperDescriptor;

                    var stepperTarget = new StepperTarget(name, descriptor);

                    steppersBuilder.Add(name, stepperTarget);
                }
            }

            steppers = steppersBuilder.ToImmutable();
        }

        /// <summary>
        /// Same walk over Servos, each target starting at position zero.
        /// </summary>
        private static void CreateServos()
        {
            var type = typeof(Servos);

            var servosBuilder = servos.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            while (nestedInterfaces.Any())
            {
                var nested = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    var name = $"{nested.Name}/{field.Name}";
                    var descriptor = field.GetValue(null) as ServoDescriptor;

                    var servoTarget = new ServoTarget(name, descriptor);

                    servosBuilder.Add(name, servoTarget);
                }
            }

            servos = servosBuilder.ToImmutable();
        }

        /// <summary>
        /// Scans DigitalDimmers; these keys live apart from the brightness table, so a "type/field"
        /// name may appear in both.
        /// </summary>
        private static void CreateDimmers()
        {
            var type = typeof(DigitalDimmers);

            var dimmersBuilder = dimmers.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            while (nestedInterfaces.Any())
            {
                var nested        = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    var name       = $"{nested.Name}/{field.Name}";
                    var descriptor = field.GetValue(null) as DigitalDimmerDescriptor;

                    var dimmerTarget = new DimmerTarget(name, descriptor);

                    dimmersBuilder.Add(name, dimmerTarget);
                }
            }

            dimmers = dimmersBuilder.ToImmutable();
        }


        /// <summary>
        /// Scans A32XDimmers into BrightnessTarget entries, each with level zero.
        /// </summary>
        private static void CreateBrightness()
        {
            var type = typeof(A32XDimmers);

            var brightnessBuilder = brightness.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            while (nestedInterfaces.Any())
            {
                var nested = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    var name = $"{nested.Name}/{field.Name}";
                    var descriptor = field.GetValue(null) as BrightnessDimmerDescriptor;

                    var brightnessTarget = new BrightnessTarget(name, descriptor);

                    brightnessBuilder.Add(name, brightnessTarget);
                }
            }

            brightness = brightnessBuilder.ToImmutable();
        }

        /// <summary>
        /// Same walk over Displays.
        /// </summary>
        private static void CreateDisplays()
        {
            var type = typeof(Displays);

            var displaysBuilder = displays.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            while (nestedInterfaces.Any())
            {
                var nested        = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    var name        = $"{nested.Name}/{field.Name}";
                    var descriptor  = field.GetValue(null) as DisplayDescriptor;

                    var displayTarget = new DisplayTarget(name, descriptor);

                    displaysBuilder.Add(name, displayTarget);
                }
            }

            displays = displaysBuilder.ToImmutable();
        }


        /// <summary>
        /// Same walk over LCDs.
        /// </summary>
        private static void CreateLCDs()
        {
            var type = typeof(LCDs);

            var lcdsBuilder = lcds.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            while (nestedInterfaces.Any())
            {
                var nested = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    var name = $"{nested.Name}/{field.Name}";
                    var descriptor = field.GetValue(null) as LCDDescriptor;

                    var lcdTarget = new LCDTarget(name, descriptor);

                    lcdsBuilder.Add(name, lcdTarget);
                }
            }

            lcds = lcdsBuilder.ToImmutable();
        }

        /// <summary>
        /// Same walk over DisplayStrings, the last scan CreateVariableTable runs.
        /// </summary>
        private static void CreateDisplayStrings()
        {
            var type = typeof(DisplayStrings);

            var displaystringBuilder = displaystring.ToBuilder();

            var nestedInterfaces = new Stack<Type>(type.GetNestedTypes());

            while (nestedInterfaces.Any())
            {
                var nested = nestedInterfaces.Pop();
                var potentialNested = nested.GetNestedTypes();
                if (potentialNested != null && potentialNested.Any())
                {
                    foreach (var @interface in potentialNested)
                    {
                        nestedInterfaces.Push(@interface);
                    }
                }

                var fields = nested.GetFields();

                foreach (var field in fields)
                {
                    var name = $"{nested.Name}/{field.Name}";
                    var descriptor = field.GetValue(null) as DisplayStringDescriptor;

                    var displaystringTarget = new DisplayStringTarget(name, descriptor);

                    displaystringBuilder.Add(name, displaystringTarget);
                }
            }

            displaystring = displaystringBuilder.ToImmutable();
        }
    }
}
