/*
 * Carries a panel lamp's new on or off state.
 */
namespace SeldaVia.Framework
{
    public sealed class LedStateChangedArgs
    {
        public bool On { get; internal set; }
    }
}
