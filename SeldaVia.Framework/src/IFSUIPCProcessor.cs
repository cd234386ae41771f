/*
 * Contract for the simulator link: open and close the connection, process all, one or several
 * offset groups, delete a group, and read single offsets.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldaVia.Framework
{
    public interface IFSUIPCProcessor
    {
        bool Open();

        void Close(bool force = false);

        void Process();

        void Process(string group);

        void Process(IEnumerable<string> groups);

        void DeleteGroup(string group);

        T Read<T>(int offset, bool suppressReadError = true);

        Task WaitTask { get; }
    }
}
