/*
 * Disposable message log that takes private messages, flushes and closes.
 */
using System;

namespace LorsaDex.Diagnostics
{
    public interface IMessageLog : IDisposable
    {
        void ThrowPrivateMessage(SOLRAZOMessage message);
        void Flush();
        void Close();
    }
}
