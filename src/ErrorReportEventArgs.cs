/*
 * Event data for an error report. The exception and whether continuing is possible are read-only
 * to handlers, which give their answer by setting TryToContinue and SendReport.
 */
using System;

namespace DallaRex.PowerShell
{
    internal sealed class ErrorReportEventArgs : EventArgs
    {
        internal bool _canContinue;
        internal bool _tryToContinue;
        internal bool _sendReport;
        internal Exception _exception;
        /// <summary>
        /// These two fields are static, so setting ShowContinueOption or ShowSendOption on any
        /// instance changes it for every instance, past and future.
        /// </summary>
        internal static bool _showContinueOption;
        internal static bool _showSendOption;

        public string FirstText;
        public string SecondText;
        public string ThirdText;

        /// <summary>
        /// Both options start enabled and stay so until some code turns them off.
        /// </summary>
        static ErrorReportEventArgs()
        {
            _showContinueOption = true;
            _showSendOption = true;
        }

        public bool CanContinue
        {
            get { return _canContinue; }
        }

        public bool TryToContinue
        {
            get { return _tryToContinue; }
            set { _tryToContinue = value; }
        }

        public bool SendReport
        {
            get { return _sendReport; }
            set { _sendReport = value; }
        }

        public Exception Exception
        {
            get { return _exception; }
        }

        public bool ShowContinueOption
        {
            get { return _showContinueOption; }
            set { _showContinueOption = value; }
        }

        public bool ShowSendOption
        {
            get { return _showSendOption; }
            set { _showSendOption = value; }
        }
    }
}
