namespace SeldaVia.Framework
{
    /// <summary>
    /// Kind of output a module event drives.
    /// </summary>
    public enum EventType
    {
        Simple,
        Display,
        StepperMotor,
        Servo,

        // The modules name the same kinds otherwise: a lamp on or off with no result is Simple,
        // a text is Display, the int[5] "TQ" payload is StepperMotor.
        Event = Simple,
        RadioButton = Simple,
        Breakers = Simple,
        EmulationSpecific = Simple,
        Command = Display,
        SetQuantity = Display,
        TextChanged = Display,
        Trigger = Display,
        Singleaction = StepperMotor,
        CalveVex = StepperMotor
    }
}
