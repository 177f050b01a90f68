/*
 * Moves one object per pipeline record into a target folder after a ShouldProcess check, then
 * writes a bool. It writes true once the move has been passed to the store, and false when the
 * user declines or -WhatIf is given. The store is found from the object itself, and the move goes
 * through that store's MoveObjects, not through the folder.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell {
    [Cmdlet(VerbsCommon.Move, "RoyalObject", ConfirmImpact = ConfirmImpact.Low,
            SupportsShouldProcess = true)]
    public class MoveRoyalObjectCmdLet : PSCmdlet {
        private RoyalObject _Object;
        private RoyalFolder _TargetFolder;

        public MoveRoyalObjectCmdLet() :
                base() {
        }

        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true,
                ValueFromPipelineByPropertyName = true,
                HelpMessage = "The Object that should be moved.")]
        public RoyalObject Object {
            get { return _Object; }
            set { _Object = value; }
        }

        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true,
                ValueFromPipelineByPropertyName = true,
                HelpMessage = "The Folder where to move the Object")]
        public RoyalFolder TargetFolder {
            get { return _TargetFolder; }
            set { _TargetFolder = value; }
        }

        protected override void ProcessRecord() {
            string caption, message;
            string warning;
            RoyalStore store;
            RoyalObject[] list;

            caption = "Move object to different Folder";
            // Both names are read before ShouldProcess, so this text is built even under -WhatIf,
            // where it serves as the -WhatIf and verbose description.
            message = "Are you sure you want to move the object '" + Object.Name + "' " +
                    "to the Folder '" + TargetFolder.Name + "'";
            warning = "";

            if (ShouldProcess(message, warning, caption)) {
                store = CmdLetHelper.FindStore(Object);
                // MoveObjects takes an array, so the single bound object is wrapped in a
                // one-element array.
                list = new RoyalObject[1];
                list[0] = Object;
                store.MoveObjects(list, TargetFolder, Guid.Empty, Guid.Empty);
                WriteObject(true);
            } else {
                WriteObject(false);
            }
        }
    }
}
