/*
 * Switches a document between open and password-protected storage, mapping the cmdlet's
 * DallaRexType choice onto the library's save options behind a ShouldProcess check.
 */
using System;
using System.Management.Automation;
using Microsoft.Win32;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace DallaRex.PowerShell
{
    [CmdletAttribute(VerbsCommon.Set, "DallaRexType", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class SetDallaRexTypeCmdLet : PSCmdlet
    {
        private DallaRexLibrary.DallaRex doc;
        private DallaRexType type;
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public DallaRexLibrary.DallaRex Document
        {
            get { return doc; }
            set { doc = value; }
        }
        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public DallaRexType Type
        {
            get { return type; }
            set { type = value; }
        }
        protected override void ProcessRecord()
        {
            // Target names the file path and requested type, which is what -WhatIf and
            // confirmation prompts show.
            string Target = string.Format("{0} {1} to {2}", "Changing the type of document", doc.FileFullPath, Type);
            string VerbProcessing = "";
            string Caption = "Set-DallaRexType";

            if (ShouldProcess(Target, VerbProcessing, Caption))
            {
                try
                {
                    // Only Open and Protected are mapped; any other Type value leaves the document
                    // unchanged without an error.
                    if (Type == DallaRexType.Open)
                    {
                        doc.SwitchType(DallaRexLibrary.RoyalSaveOption.Open);
                    }
                    else if (Type == DallaRexType.Protected)
                    {
                        doc.SwitchType(DallaRexLibrary.RoyalSaveOption.PasswordProtected);
                    }

                }
                catch (Exception err)
                {
                    // Failures from SwitchType are reported as non-terminating errors, so later
                    // pipeline input is still processed; the error id carries the exception's full
                    // text.
                    WriteError(new ErrorRecord(err, "SetDallaRexTypeError: " + err, ErrorCategory.WriteError, err));
                }
            }
        }


    }
}
