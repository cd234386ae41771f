/*
 * Three AxeType values, numbered 0 to 2; Simple is the default.
 */
using SeldaVia.UI;
using System.Security.Cryptography;

namespace SeldaVia.Profiler
{
    enum AxeType
    {
        Simple,
        Centered,
        Divided
    }
}
