/*
 * Event data reporting whether an operation succeeded and the exception, if any. Both values are
 * set by the constructor and are read-only to handlers.
 */
using System;

namespace DallaRex.PowerShell
{
    internal sealed class OperationCompletedEventArgs : EventArgs
    {
        internal bool _succeeded;
        internal Exception _exception;

        public OperationCompletedEventArgs(bool succeeded, Exception exception)
        {
            _succeeded = succeeded;
            _exception = exception;
        }

        public bool Succeeded
        {
            get { return _succeeded; }
        }

        public Exception Exception
        {
            get { return _exception; }
        }
    }
}
