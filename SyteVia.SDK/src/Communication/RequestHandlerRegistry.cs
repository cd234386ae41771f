/*
 * Holds a process-wide table of handlers keyed by reply type and runs the matching handler for
 * each incoming request. Its answer is either that handler's reply or an error reply carrying the
 * request id.
 */
using SyteVia.SDK.Command;
using SyteVia.SDK.Telemetry;
using System;
using System.Collections.Concurrent;

namespace SyteVia.SDK.Communication
{
    internal static class RequestHandlerRegistry
    {
        private static readonly ConcurrentDictionary<ReplyCommandType, Tuple<Func<RequestReplyCommand, object, ReplyCommand>, object>> commandHandlers = new ConcurrentDictionary<ReplyCommandType, Tuple<Func<RequestReplyCommand, object, ReplyCommand>, object>>();

        public static bool RegisterCommandHandler(ReplyCommandType replyType, Func<RequestReplyCommand, object, ReplyCommand> handler, object state)
        {
            // TryAdd keeps the first handler for a reply type. Registering the same type again
            // returns false and leaves the earlier handler and its state in place.
            return commandHandlers.TryAdd(replyType, new Tuple<Func<RequestReplyCommand, object, ReplyCommand>, object>(handler, state));
        }

        public static ReplyCommand ExecuteRequest(RequestReplyCommand requestCommand)
        {
            try
            {
                if (commandHandlers.TryGetValue(requestCommand.ReplyCommandType, out var handlerData))
                {
                    return handlerData.Item1.Invoke(requestCommand, handlerData.Item2);
                }
            }
            catch (Exception e)
            {
                TLS.SendExceptionTag(0, Category.Defaults, e, Verbosity.Default);
            }

            // Reached when no handler is registered for the type or when the handler threw. The
            // error reply keeps the request id so the requester can match it to its pending call.
            return new ErrorReplyCommand(requestCommand.RequestId);
        }
    }
}
