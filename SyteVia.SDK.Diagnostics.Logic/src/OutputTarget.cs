/*
 * Holds an LED output descriptor and its on or off state, which starts off.
 */
namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class OutputTarget : UpdateTargetBase
    {
        private bool state = false;

        public OutputTarget(string identifier, LedOutputDescriptor outputDescriptor) : base(TargetType.Output, identifier)
        {
            Output = outputDescriptor;
        }

        public LedOutputDescriptor Output { get; private set; }

        public bool State
        {
            get => state;
            set
            {
                // Notifies only on a real change, so setting the same state again raises nothing.
                if (value != state)
                {
                    state = value;
                    OnPropertyChanged(nameof(State));
                }
            }
        }
    }
}
