#pragma warning disable 1591

namespace DallaRex.PowerShell
{
    /// <summary>
    /// Sets a named property. Failure to set is written as a non-terminating error, so a pipeline
    /// keeps processing later records.
    /// </summary>
    [System.Management.Automation.Cmdlet("Set", "RoyalObjectValue", ConfirmImpact = System.Management.Automation.ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class SetRoyalObjectValueCmdLet : System.Management.Automation.PSCmdlet
    {
        private RoyalDocumentLibrary.RoyalBase royalObject;
        private string propertyName;
        private object propertyValue;

        /// <summary>
        /// Object, Property and Value are all mandatory and pipeline-bindable. Value is typed
        /// object and accepts any input.
        /// </summary>
        [System.Management.Automation.Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true, HelpMessage = "The Object that should be copied.")]
        public RoyalDocumentLibrary.RoyalBase Object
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

        [System.Management.Automation.Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true, HelpMessage = "The property that should bet set.")]
        public string Property
        {
            get
            {
                try
                {
                    return propertyName;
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
                    propertyName = value;
                }
                catch (System.Exception ex)
                {
                    TemplateType.QuoteAspect(ex, this, value);
                    throw;
                }
            }
        }

        [System.Management.Automation.Parameter(Position = 2, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true, HelpMessage = "The vlaue the Property should get.")]
        public object Value
        {
            get
            {
                try
                {
                    return propertyValue;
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
                    propertyValue = value;
                }
                catch (System.Exception ex)
                {
                    TemplateType.QuoteAspect(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Three outcomes per record: success writes the object, a failed set writes an error
        /// record, and a declined confirmation writes a boolean.
        /// </summary>
        protected override void ProcessRecord()
        {
            string description = default, warning = default, caption = default;
            System.Exception error = default;
            try
            {
                description = ControlDesigner.IncreaseReference(OutlineDictionary.IncreaseReference(197789), PaneInvoker.IncreaseReference(this), TextFileStack.IncreaseReference(this), ToolbarHelper.IncreaseReference(this));
                warning = "";
                caption = OutlineDictionary.IncreaseReference(197876);
                if (BitmapCollection.IncreaseReference(this, description, warning, caption))
                {
                    // The setter reports success as a bool rather than throwing. Only a true
                    // result writes the object back to the pipeline.
                    if (OutlineSettings.IncreaseReference(TextFileStack.IncreaseReference(this), PaneInvoker.IncreaseReference(this), ToolbarHelper.IncreaseReference(this)))
                    {
                        OptionsSite.IncreaseReference(this, TextFileStack.IncreaseReference(this));
                        return;
                    }
                    // The exception is built only to wrap the message in an ErrorRecord. It is
                    // never thrown, so the outer catch does not see it.
                    error = PartitionScope.IncreaseReference(DiskOptions.IncreaseReference(OutlineDictionary.IncreaseReference(197929), ToolbarHelper.IncreaseReference(this), PaneInvoker.IncreaseReference(this)));
                    // The empty string is the error id. The category comes from a fixed number
                    // cast to ErrorCategory.
                    BitmapSite.IncreaseReference(this, SolutionTable.IncreaseReference(error, "", (System.Management.Automation.ErrorCategory)OutlineAttribute.IncreaseReference(25748), error));
                    return;
                }
                OptionsSite.IncreaseReference(this, OutlineAttribute.IncreaseReference(25752) != 0);
            }
            catch (System.Exception ex)
            {
                TemplateType.FormatDirectory(ex, this, description, warning, caption, error);
                throw;
            }
        }
    }
}
