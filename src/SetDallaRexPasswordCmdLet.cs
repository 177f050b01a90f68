/*
 * Changes a document's password after checking the old one, taken either from parameters or from
 * console prompts. Interactive mode reads each value through Read-Host with -AsSecureString,
 * converts it to plain text for comparison, and requires the new password typed twice. Either way
 * the document is loaded with its stored password, given the new one and saved, and failures are
 * reported as non-terminating errors.
 */
using System;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace DallaRex.PowerShell
{
    [CmdletAttribute(VerbsCommon.Set, "DallaRexPassword", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
    public class SetDallaRexPasswordCmdLet : PSCmdlet
    {
        private DallaRexLibrary.DallaRex doc;
        private SecureString password;
        private SecureString oldPassword;
        private SwitchParameter interactive;
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public DallaRexLibrary.DallaRex Document
        {
            get { return doc; }
            set { doc = value; }
        }

        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public SecureString NewPassword
        {
            get { return password; }
            set { password = value; }
        }

        [Parameter(Position = 2, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public SecureString OldPassword
        {
            get { return oldPassword; }
            set { oldPassword = value; }
        }



        [Parameter(Position = 3, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public SwitchParameter Interactive
        {
            get { return interactive; }
            set { interactive = value; }
        }
        protected override void ProcessRecord()
        {
            // Target includes the document's string form; ShouldProcess returns false under
            // -WhatIf or when the user declines confirmation, and then nothing is changed.
            string Target = string.Format("{0} {1}", "Changing the password of document", doc);
            string VerbProcessing = "";
            string Caption = "Set-DallaRexPassword";

            if (ShouldProcess(Target, VerbProcessing, Caption))
            {

                try
                {
                    string old = "";
                    string pwd = "";
                    string last = "";
                    // The old password is asked for, and must match, only when the document
                    // already has one. The new password is typed twice.
                    if (interactive.IsPresent)
                    {
                        if (!string.IsNullOrEmpty(doc.CurrentPassword))
                        {
                            Host.UI.Write("Old password: ");
                            Collection<PSObject> oldInput = InvokeCommand.InvokeScript("Read-Host -AsSecureString");
                            // Only the first object returned by Read-Host is used; its BaseObject
                            // is the SecureString that was typed.
                            old = ToPlainText((SecureString)oldInput[0].BaseObject);
                            OldPassword = (SecureString)oldInput[0].BaseObject;
                            if (old != doc.CurrentPassword)
                            {
                                Exception err = new Exception("Old password does not match");
                                WriteError(new ErrorRecord(err, "OldPasswordDoesNotMatch", ErrorCategory.InvalidArgument, err));
                                return;
                            }
                        }
                        Host.UI.Write("New password: ");
                        Collection<PSObject> collection = InvokeCommand.InvokeScript("Read-Host -AsSecureString");
                        pwd = ToPlainText((SecureString)collection[0].BaseObject);
                        NewPassword = (SecureString)collection[0].BaseObject;
                        Host.UI.Write("Confirm new password: ");
                        last = ToPlainText((SecureString)InvokeCommand.InvokeScript("Read-Host -AsSecureString")[0].BaseObject);
                        // Comparison is on plain text. In this branch an empty new password is
                        // accepted when typed empty twice, since only the non-interactive branch
                        // rejects empty input.
                        if (pwd != last)
                        {
                            Exception err = new Exception("Passwords do not match");
                            WriteError(new ErrorRecord(err, "PasswordsDoNotMatch", ErrorCategory.InvalidArgument, err));
                            return;
                        }
                    }
                    else
                    {
                        // A missing OldPassword becomes null, which fails the check whenever the
                        // document has a password; when doc.Password is empty the old value is not
                        // checked at all. This branch checks Password while the interactive one
                        // checks CurrentPassword.
                        old = ToPlainText(OldPassword);
                        if (!string.IsNullOrEmpty(doc.Password))
                        {
                            if (old != doc.Password)
                            {
                                Exception err = new Exception("Old password does not match");
                                WriteError(new ErrorRecord(err, "OldPasswordDoesNotMatch", ErrorCategory.InvalidArgument, err));
                                return;
                            }
                        }
                        if (string.IsNullOrEmpty(ToPlainText(NewPassword)))
                        {
                            Exception err = new Exception("New password is empty");
                            WriteError(new ErrorRecord(err, "NewPasswordEmpty", ErrorCategory.InvalidArgument, err));
                            return;
                        }
                    }
                    // NewPassword was set from the prompt in interactive mode, so both branches
                    // read the new value from it here. The document is reloaded with its current
                    // password before SetPassword, then saved.
                    pwd = ToPlainText(NewPassword);
                    doc.Load(doc.Password);
                    doc.SetPassword(pwd);
                    doc.Save();
                    WriteVerbose("The password of " + doc.FileFullPath + " has been changed");
                }
                catch (Exception err)
                {
                    // The error id embeds the exception's full text, including its type and stack
                    // trace.
                    WriteError(new ErrorRecord(err, "SetDallaRexPasswordError: " + err, ErrorCategory.WriteError, err));
                }
            }
        }

        /// <summary>
        /// Copies the SecureString into an unmanaged UTF-16 buffer, builds a managed string from
        /// it, and zeroes and frees the buffer in finally even if the copy throws; null input gives
        /// null. The returned string itself stays in managed memory.
        /// </summary>
        private static string ToPlainText(SecureString value)
        {
            if (value == null)
            {
                return null;
            }
            IntPtr pointer = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Marshal.PtrToStringUni(pointer);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }
    }
}
