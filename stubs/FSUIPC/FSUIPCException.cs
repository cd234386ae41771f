// Stand-in for the FSUIPC client library (not served here): its error type and codes.
using System;

namespace FSUIPC
{
    public enum FSUIPCError
    {
        FSUIPC_ERR_OPEN = 1,
        FSUIPC_ERR_NOFS = 2,
        FSUIPC_ERR_SENDMSG = 7
    }

    public class FSUIPCException : Exception
    {
        public FSUIPCException(FSUIPCError code, string message) : base(message)
        {
            FSUIPCErrorCode = code;
        }

        public FSUIPCError FSUIPCErrorCode { get; }
    }
}
