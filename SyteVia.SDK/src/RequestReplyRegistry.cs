/*
 * Tracks requests that are waiting for a reply. RegisterRequest stores a completion source under
 * the request id and hands out its task. CompleteWithResponse, called by Serializer when a reply
 * packet arrives, removes that entry and completes the task.
 */
using SyteVia.SDK.Command;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace SyteVia.SDK
{
    internal static class RequestReplyRegistry
    {
        private static readonly ConcurrentDictionary<Guid, RequestReplyInfo> outstandingRequest = new ConcurrentDictionary<Guid, RequestReplyInfo>();

        public static Task<ReplyCommand> RegisterRequest(RequestReplyCommand command)
        {
            var requestInfo = new RequestReplyInfo(command.RequestId);
            // A second registration with an id that is still pending throws instead of replacing
            // the first.
            if (!outstandingRequest.TryAdd(requestInfo.RequestId, requestInfo))
            {
                throw new InvalidOperationException("Could not add request");
            }

            return requestInfo.TaskCompletionSource.Task;
        }

        public static void CompleteWithResponse(ReplyCommand replyCommand)
        {
            // The entry is removed before the task is completed, so a second reply with the same
            // id finds nothing and throws.
            if (!outstandingRequest.TryRemove(replyCommand.RequestId, out var requestInfo))
            {
                throw new InvalidOperationException("Could not retrieve request");
            }

            if (replyCommand is ErrorReplyCommand)
            {
                requestInfo.TaskCompletionSource.SetException(new InvalidOperationException("An error occurred on executing the request"));
                return;
            }

            requestInfo.TaskCompletionSource.SetResult(replyCommand);
        }

        /// <summary>
        /// The struct is copied into and out of the dictionary, but every copy refers to the same
        /// TaskCompletionSource. Completing a removed copy therefore completes the task the caller
        /// holds.
        /// </summary>
        internal struct RequestReplyInfo
        {
            public Guid RequestId { get; }

            public TaskCompletionSource<ReplyCommand> TaskCompletionSource { get; }

            public RequestReplyInfo(Guid requestId)
            {
                this.RequestId = requestId;
                this.TaskCompletionSource = new TaskCompletionSource<ReplyCommand>();
            }
        }
    }
}
