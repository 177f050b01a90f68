/*
 * Event data pairing an HttpWebRequest with an exception. The constructor is internal, so only
 * this assembly creates instances, and handlers can only read the two values.
 */
using System;
using System.Net;

namespace DallaRex.PowerShell
{
    internal sealed class WebRequestErrorEventArgs : EventArgs
    {
        internal HttpWebRequest _request;
        internal Exception _exception;

        internal WebRequestErrorEventArgs(HttpWebRequest request, Exception exception)
        {
            _request = request;
            _exception = exception;
        }

        public HttpWebRequest Request
        {
            get { return _request; }
        }

        public Exception Exception
        {
            get { return _exception; }
        }
    }
}
