#pragma warning disable 1591

namespace DallaRex.PowerShell
{
    /// <summary>
    /// Copies one object into a folder. Low confirm impact means a prompt appears only when the
    /// session's $ConfirmPreference is Low or when -Confirm is passed.
    /// </summary>
    [System.Management.Automation.Cmdlet("Copy", "RoyalObject", ConfirmImpact = System.Management.Automation.ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class CopyRoyalObjectCmdLet : System.Management.Automation.PSCmdlet
    {
        private RoyalDocumentLibrary.RoyalObject royalObject;
        private RoyalDocumentLibrary.RoyalFolder targetFolder;

        /// <summary>
        /// Both Object and TargetFolder accept pipeline input. PowerShell binds a piped value to
        /// whichever parameter its type matches.
        /// </summary>
        [System.Management.Automation.Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true, HelpMessage = "The Object that should be copied.")]
        public RoyalDocumentLibrary.RoyalObject Object
        {
            get
            {
                try
                {
                    return royalObject;
                }
                catch (System.Exception ex)
                {
                    TemplateType.IncreaseReference(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    royalObject = value;
                }
                catch (System.Exception ex)
                {
                    TemplateType.QuoteAspect(ex, this, value);
                    throw;
                }
            }
        }

        [System.Management.Automation.Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true, HelpMessage = "The Folder where to copy the Object")]
        public RoyalDocumentLibrary.RoyalFolder TargetFolder
        {
            get
            {
                try
                {
                    return targetFolder;
                }
                catch (System.Exception ex)
                {
                    TemplateType.IncreaseReference(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    targetFolder = value;
                }
                catch (System.Exception ex)
                {
                    TemplateType.QuoteAspect(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Called once per pipeline record. Nothing is changed unless the ShouldProcess-style check
        /// approves. Both the approved and the declined path write a boolean to the pipeline, so
        /// callers always receive one value per record.
        /// </summary>
        protected override void ProcessRecord()
        {
            string description = default, warning = default, caption = default;
            RoyalDocumentLibrary.RoyalBase copy = default;
            try
            {
                // The confirmation text is built from the object and folder before asking, so both
                // must be bound at this point; Mandatory guarantees that.
                description = ControlDesigner.IncreaseReference(OutlineDictionary.IncreaseReference(197728), OutlineDictionary.IncreaseReference(9396), QueueTree.IncreaseReference(DirectoryTable.IncreaseReference(this)), QueueTree.IncreaseReference(BookmarkLoader.IncreaseReference(this)));
                warning = "";
                caption = OutlineDictionary.IncreaseReference(197695);
                if (BitmapCollection.IncreaseReference(this, description, warning, caption))
                {
                    // Creates the copy first, then attaches it to the target folder, so the folder
                    // never holds a half-built object.
                    copy = ToolbarTable.IncreaseReference(DirectoryTable.IncreaseReference(this), OutlineAttribute.IncreaseReference(25728) != 0);
                    // Guid.Empty is passed as an identifier argument to the attach call.
                    MenuItemDictionary.IncreaseReference(BookmarkLoader.IncreaseReference(this), copy, System.Guid.Empty, OutlineAttribute.IncreaseReference(25732) != 0, OutlineAttribute.IncreaseReference(25736) != 0);
                    OptionsSite.IncreaseReference(this, OutlineAttribute.IncreaseReference(25740) != 0);
                    return;
                }
                OptionsSite.IncreaseReference(this, OutlineAttribute.IncreaseReference(25744) != 0);
            }
            catch (System.Exception ex)
            {
                // Exceptions are reported with the locals and then rethrown. Partial work, such as
                // a copy created but not yet attached, is not undone.
                TemplateType.FormatDirectory(ex, this, description, warning, caption, copy);
                throw;
            }
        }
    }
}
