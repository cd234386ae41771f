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
        Servo
    }
}
