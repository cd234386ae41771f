/*
 * Defines the target kinds and the contract of input and axis targets: EventMapper calls Add once
 * per tie while loading, and UpdateTarget later receives matching events.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal enum TargetType
    {
        Input,
        Axis,
        Output,
        Display,
        Stepper,
        Servo,
        LCD,
        Dimmer,
        Brightness,
        DisplayString
    }

    internal interface IOutputTarget
    {
        string Name { get; }
        string Group { get; }
    }

    internal interface IUpdateTarget
    {
        TargetType Type { get; }
        string Name { get; }
        string Group { get; }
        string Value { get; }
        void UpdateTarget(IOEvent e);

        void Add(IOEvent e);
    }
}
