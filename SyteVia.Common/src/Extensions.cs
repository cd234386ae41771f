using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyteVia.Common
{
    /// <summary>
    /// Small helpers shared by the SDK server side and the Profiler.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Runs the action on every item, in order.
        /// </summary>
        public static void Apply<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>
        /// Fire and forget: the task runs on, and a fault of it is observed so that it is not
        /// rethrown by the finalizer.
        /// </summary>
        public static void NoWarning(this Task task)
        {
            task.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
