/*
 * Holds a named, typed target whose string Value raises PropertyChanged whenever it changes to a
 * different string, so bindings can follow updates. Subclasses can override Add to react to
 * IOEvent input.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal abstract class UpdateTargetBase : INotifyPropertyChanged
    {
        protected readonly TargetType targetType;
        protected readonly string name;
        protected string value;

        protected UpdateTargetBase(TargetType targetType, string name)
        {
            this.targetType = targetType;
            this.name = name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public TargetType Type => targetType;

        /// <summary>
        /// Name and Group split the name on '/', so "Motor/Speed" gives Group "Motor" and Name
        /// "Speed"; a name without '/' makes Name throw IndexOutOfRangeException.
        /// </summary>
        public string Name => name.Split('/')[1];

        public string Group => name.Split('/')[0];

        public virtual string Value
        {
            get => value;
            internal set
            {
                // Assigning an equal string raises no PropertyChanged.
                if (value == this.value)
                {
                    return;
                }

                this.value = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Does nothing here, so IOEvents are ignored unless a subclass overrides this.
        /// </summary>
        public virtual void Add(IOEvent e) { }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
