/*
 * Event data that pairs a Process with an Exception and carries a Handled flag. Through
 * properties, Process and Exception can only be read, but code in the same assembly can assign
 * them, and the flag, directly through the internal fields.
 */
using System;
using System.Diagnostics;

namespace DallaRex.PowerShell
{
    /// <summary>
    ///  例外を処理したプロセスと例外を保持するイベント引数。
    /// </summary>
    internal sealed class ClientContext : System.EventArgs
    {
        /// <summary>
        /// 例外を処理したプロセス。
        /// </summary>
        internal Process process;

        /// <summary>
        /// 例外の箱。
        /// </summary>
        internal Exception exception;

        /// <summary>
        /// ハンドルされたか。
        /// </summary>
        internal bool handled;

        /// <summary>
        /// 引数を指定してコンストラクタを呼び出して初期化する。
        /// </summary>
        /// <param name="process">例外を処理したプロセス。</param>
        /// <param name="exception">例外の箱。</param>
        internal ClientContext(Process process, Exception exception)
        {
            // Every instance starts as not handled; only the Handled setter or direct field access
            // changes this.
            this.handled = false;
            this.process = process;
            this.exception = exception;
        }

        /// <summary>
        /// 例外を処理したプロセス。
        /// </summary>
        public Process Process
        {
            get
            {
                return process;
            }
        }

        /// <summary>
        /// 送信された例外の箱。
        /// </summary>
        public Exception Exception
        {
            get
            {
                return exception;
            }
        }

        /// <summary>
        /// 例外はハンドルされたか。
        /// </summary>
        public bool Handled
        {
            get
            {
                return handled;
            }
            // This setter is the only public way to change state after construction; it takes any
            // value, so the flag can also go back to false.
            set
            {
                handled = value;
            }
        }
    }
}
