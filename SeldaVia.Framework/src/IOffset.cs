/*
 * Read-write value of one simulator offset, created through Refueler's factories.
 */
namespace SeldaVia.Framework
{
    internal interface IOffset<T>
    {
        T Value { get; set; }
    }
}
