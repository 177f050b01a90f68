using RoyalDocument.Desktop;
using System;
using System.Linq;
using System.Management.Automation;

namespace DallaRex.PowerShell
{
    /// <summary>
    /// Lists documented property models. Every filter is optional, and the output order is fixed
    /// regardless of which filters are set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "RoyalPropertyHelp", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class GetRoyalPropertyHelpCmdLet : PSCmdlet 
    {
        private string _PropertyName;
        private string _Category;
        private string _Type;

        /// <summary>
        /// A null, empty or whitespace-only value leaves the name filter off.
        /// </summary>
        [Parameter(
            ValueFromPipeline = true,
            Mandatory = false,
            ValueFromPipelineByPropertyName = true)]
        public string PropertyName
        {
            get { return this._PropertyName; }
            set { this._PropertyName = value; }
        }

        [Parameter(
            ValueFromPipeline = true,
            Mandatory = false,
            ValueFromPipelineByPropertyName = true)]
        public string Category
        {
            get { return this._Category; }
            set { this._Category = value; }
        }

        [Parameter(
            ValueFromPipeline = true,
            Mandatory = false,
            ValueFromPipelineByPropertyName = true)]
        public string Type
        {
            get { return this._Type; }
            set { this._Type = value; }
        }

        /// <summary>
        /// Runs once per pipeline input, so each piped value produces its own full, sorted listing.
        /// </summary>
        protected override void ProcessRecord()
        {
            var propertyDefinitions = new RoyalPropertyDefinitions();

            try
            {
                // Select(e => e) turns the result into an IEnumerable so the Where clauses below
                // can be chained onto it.
                var propertyModels = propertyDefinitions
                    .GetPropertyList(true)
                    .Select(e => e);

                if (!string.IsNullOrWhiteSpace(this.PropertyName))
                {
                    // The match is exact and case-sensitive. Wildcards are not expanded here.
                    propertyModels = propertyModels.Where(e => e.PropertyName == this.PropertyName);
                }

                if (!string.IsNullOrWhiteSpace(this.Type))
                {
                    propertyModels = propertyModels.Where(e => e.PropertyType == this.Type);
                }

                if (!string.IsNullOrWhiteSpace(this.Category))
                {
                    // GetCategories can widen one category name into a set. The direct equality
                    // check keeps exact matches even when that set leaves them out.
                    var categories = propertyDefinitions.GetCategories(this.Category);
                    propertyModels = propertyModels.Where(e => categories.Contains(e.PropertyCategory) || e.PropertyCategory == this.Category);
                }

                // Sorting happens after all filters, so the ordering (category, then type, then
                // name) holds for any combination of filters.
                foreach (var propertyModel in propertyModels.OrderBy(e => e.PropertyCategory).ThenBy(e => e.PropertyType).ThenBy(e => e.PropertyName))
                {
                    this.WriteObject(propertyModel);
                }
            }
            catch (Exception e)
            {
                // Any failure ends the whole pipeline, not just the current record.
                this.ThrowTerminatingError(new ErrorRecord(e, "", ErrorCategory.NotSpecified, e));
            }
        }
    }
}
