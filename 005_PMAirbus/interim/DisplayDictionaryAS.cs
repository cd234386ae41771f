// Interim, until 016_SeldaVia builds (issue 7): the settings element type AppSettings.cs names,
// so that the module can compile the Profiler's settings file. Out of the build as soon as
// 016_SeldaVia/SeldaVia.csproj exists (see PMAirbus.csproj); the Profiler's own class replaces it.
using System.Configuration;

namespace SeldaVia.Addins
{
    public class DisplayDictionaryAS : ConfigurationElement
    {
    }
}
