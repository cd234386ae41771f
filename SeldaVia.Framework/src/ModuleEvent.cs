/*
 * Immutable name, description and EventType of an event that a module advertises through
 * IModule.Events.
 */
namespace SeldaVia.Framework
{
    public class ModuleEvent
    {
        public ModuleEvent(EventType type, string name, string description)
        {
            Type = type;
            Name = name;
            Description = description;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public EventType Type { get; private set; }
    }
}
