/*
 * Reports a document's storage type, writing the name of the matching DallaRexType value for each
 * document passed by position or from the pipeline.
 */
using System.Management.Automation;
using Microsoft.Win32;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace DallaRex.PowerShell
{
    [CmdletAttribute(VerbsCommon.Get, "DallaRexType", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class GetDallaRexTypeCmdLet : PSCmdlet
    {
        private DallaRexLibrary.DallaRex doc;
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public DallaRexLibrary.DallaRex Document
        {
            get { return doc; }
            set { doc = value; }
        }
        protected override void ProcessRecord()
        {
            string outputData = "";
            // Only the two known file types are mapped; any other CurrentFileType leaves
            // outputData empty, so an empty string is written rather than nothing.
            if (doc.CurrentFileType == DallaRexLibrary.RoyalFileFormat.Open)
            {
                outputData = DallaRexType.Open.ToString();
            }
            else if (doc.CurrentFileType == DallaRexLibrary.RoyalFileFormat.PasswordProtected)
            {
                outputData = DallaRexType.Protected.ToString();
            }
            WriteObject(outputData);
        }


    }
}
