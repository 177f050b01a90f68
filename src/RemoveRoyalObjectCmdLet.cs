/*
 * Removes one object per pipeline record after a ShouldProcess check and writes a bool: true when
 * the removal was passed to the store, false when declined or under -WhatIf. With -Force the
 * object is deleted through its store. Without -Force it is moved into its document's Trashcan
 * through the store's MoveObjects call.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell {
    [Cmdlet(VerbsCommon.Remove, "RoyalObject", ConfirmImpact = ConfirmImpact.Low,
            SupportsShouldProcess = true)]
    public class RemoveRoyalObjectCmdLet : PSCmdlet {
        private bool _Force;
        private RoyalObject _Object;

        public RemoveRoyalObjectCmdLet() :
                base() {
        }

        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true,
                ValueFromPipelineByPropertyName = true)]
        public RoyalObject Object {
            get { return _Object; }
            set { _Object = value; }
        }

        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = false,
                ValueFromPipelineByPropertyName = true)]
        public SwitchParameter Force {
            get { return _Force; }
            set { _Force = value; }
        }

        protected override void ProcessRecord() {
            string caption, message;
            string warning;

            caption = "Permanently deleting object";
            // The prompt text does not name the object, so with several piped objects every
            // confirmation reads the same.
            message = "Are you sure you want to delete the object?";
            warning = "";

            if (ShouldProcess(message, warning, caption)) {
                if (Force == true) {
                    // NOTE: find store and delete via store!
                    RoyalStore store = CmdLetHelper.FindStore(Object);
                    store.DeleteObject(Object);
                    WriteObject(true);
                } else {
                    RoyalStore store = CmdLetHelper.FindStore(Object);
                    RoyalObject[] list = new RoyalObject[1];
                    list[0] = Object;
                    // The trash target is read from Object.Document, so the object must belong to
                    // a document for this branch.
                    store.MoveObjects(list, Object.Document.Trashcan, Guid.Empty, Guid.Empty);
                    WriteObject(true);
                }
            } else {
                WriteObject(false);
            }
        }
    }
}
