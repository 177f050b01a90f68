using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
    /// <summary>
    /// SupportsShouldProcess lets -WhatIf and -Confirm reach the ShouldProcess check below. Because
    /// ConfirmImpact is None, a prompt appears only when the caller asks for one.
    /// </summary>
    [Cmdlet(VerbsCommon.New, "RoyalStore", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class NewRoyalStoreCmdLet : PSCmdlet
    {
        #region Class Members
        private string _UserName;

        private static readonly string StoreArgument0 = "<store-argument-0>";
        private static readonly string StoreArgument1 = "<store-argument-1>";
        #endregion

        #region Class Properties
        /// <summary>
        /// Mandatory, so PowerShell prompts for it or fails binding before ProcessRecord runs.
        /// </summary>
        [Parameter(
            ValueFromPipeline = true,
            Mandatory = true,
            ValueFromPipelineByPropertyName = true)]
        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }
        #endregion

        protected override void ProcessRecord()
        {
            string description = string.Format("Creating a new RoyalStore for user '{0}'.", this.UserName);
            string warning = "";
            string caption = "New-RoyalStore";

            // Nothing is constructed when the user declines or passes -WhatIf, so no store exists
            // unless the action was approved.
            if (!this.ShouldProcess(description, warning, caption))
            {
                return;
            }
            
            RoyalStore royalStore = null;

            try
            {
                string userName = this.UserName;
                string name = "RoyalStore";
                var platform = Platforms.Windows;
                var securityInterfaceLegacy = new RoyalSecurityInterfaceLegacy();
                var securityInterface = new RoyalSecurityInterface();
                // Passed straight to the RoyalStore constructor as timeout, for example 30000 for
                // thirty seconds if the unit is milliseconds.
                int timeout = 30000;

                // The two entries keep their order, and the constructor receives them
                // positionally.
                var credentials = new string[2]
                {
                    StoreArgument0,
                    StoreArgument1,
                };

                royalStore = new RoyalStore(userName, name, platform, securityInterfaceLegacy, securityInterface, timeout, credentials);
                
                this.WriteObject(royalStore);
            }
            catch (Exception e)
            {
                // The error id embeds the full exception text, so one record carries both the
                // message and the stack trace.
                this.ThrowTerminatingError(new ErrorRecord(e, string.Format("Failed to create RoyalStore: {0}", e), ErrorCategory.NotSpecified, e));
            }
        }
    }
}
