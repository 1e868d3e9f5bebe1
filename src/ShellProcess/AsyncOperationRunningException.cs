/*
 * Signals, with a fixed message, that an asynchronous operation is already running.
 */
using System;

namespace Zalnetra.ShellProcess
{
    public class AsyncOperationRunningException : System.ApplicationException
    {
        public AsyncOperationRunningException() : base("Asynchronous operation already running")
        {
        }
    }
}
