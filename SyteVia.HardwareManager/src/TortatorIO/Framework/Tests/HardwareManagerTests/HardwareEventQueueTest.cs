/*
 * Declares an empty public test class with no fields, methods or test cases.
 */
using SyteVia.EventRegistration;
using SyteVia.HardwareManager;
using SyteVia.SDK;
using System.Collections.Concurrent;

namespace TortatorIO.Framework.Tests.HardwareManagerTests
{
    public class HardwareEventQueueTest
    {
    }
}
