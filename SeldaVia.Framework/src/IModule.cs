/*
 * Contract for a plug-in module: Load receives the IModuleParent, Start names the functions and
 * events in use, and StartFireEvents begins reporting. ExecuteFunction calls an advertised
 * function by name with positional parameters.
 */
using System;

namespace SeldaVia.Framework
{
    public interface IModule
    {
        string Name { get; }
        string Description { get; }
        string Author { get; }
        Version Version { get; }

		void Load(IModuleParent moduleParent);
        void Unload();

        void Start(string[] usingFunctionsNames, string[] expectingEventsNames);
        void StartFireEvents(bool forceUpdate = false);
        void Stop();

        ModuleFunction[] Functions { get; }
        ModuleEvent[] Events { get; }

        void ExecuteFunction(string functionName, object[] parameters);

        AsyncManualResetEvent Ready { get; }
    }
}
