#pragma warning disable 1591

namespace DallaRex.PowerShell
{
    /// <summary>
    /// Reads a named property. ConfirmImpact.None means no prompt is ever shown, even though
    /// ShouldProcess is declared supported.
    /// </summary>
    [System.Management.Automation.Cmdlet("Get", "RoyalObjectValue", ConfirmImpact = System.Management.Automation.ConfirmImpact.None, SupportsShouldProcess = true)]
    public class GetRoyalObjectValueCmdLet : System.Management.Automation.PSCmdlet
    {
        private RoyalDocumentLibrary.RoyalBase royalObject;
        private string propertyName;

        [System.Management.Automation.Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true, HelpMessage = "The Object that should be queried.")]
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

        [System.Management.Automation.Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true, HelpMessage = "The property that should bet returned.")]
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

        /// <summary>
        /// A read failure becomes a non-terminating error record, so one bad object or property
        /// name does not stop the pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            object result = default;
            System.Exception error = default;
            try
            {
                try
                {
                    // The null argument is the default passed to the generic lookup. Whether a
                    // missing property yields that default or throws is decided by the library;
                    // either way the result is written or the error is recorded.
                    result = AssistantTable.IncreaseReference(this).GetPropertyValue<object>(OptionsType.IncreaseReference(this), null);
                    OptionsSite.IncreaseReference(this, result);
                }
                catch (System.Exception caught)
                {
                    // The caught exception is kept in a local only so the outer handler can
                    // include it in its report if writing the error itself fails.
                    error = caught;
                    BitmapSite.IncreaseReference(this, SolutionTable.IncreaseReference(error, "", (System.Management.Automation.ErrorCategory)OutlineAttribute.IncreaseReference(25756), error));
                }
            }
            catch (System.Exception ex)
            {
                TemplateType.ListSymbol(ex, this, result, error);
                throw;
            }
        }
    }
}
