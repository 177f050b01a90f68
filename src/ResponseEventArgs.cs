/*
 * Event data carrying a string-to-string dictionary and an exception. The dictionary is stored by
 * reference, so changes made through it are seen by the creator and by every handler.
 */
using System;
using System.Collections.Generic;

namespace DallaRex.PowerShell
{
    internal sealed class ResponseEventArgs : EventArgs
    {
        internal Dictionary<string, string> _values;
        internal Exception _exception;

        internal ResponseEventArgs(Dictionary<string, string> values, Exception exception)
        {
            _values = values;
            _exception = exception;
        }

        public Dictionary<string, string> Values
        {
            get { return _values; }
        }

        public Exception Exception
        {
            get { return _exception; }
        }
    }
}
