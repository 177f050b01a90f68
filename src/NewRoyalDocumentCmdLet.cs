/*
 * Implements New-RoyalDocument. It takes a store, a name and a file name, all mandatory. For each
 * input record it builds a confirmation message and asks ShouldProcess. If that allows it, it
 * creates a RoyalDocument on the store, sets its name and file name, and writes it to the
 * pipeline. A failure while creating the document is reported as a non-terminating error; any
 * other failure goes to SmartTemplate and is rethrown as terminating.
 */
using RoyalDocumentLibrary;
using System;
using System.Management.Automation;

namespace DallaRex.PowerShell
{
    /// <summary>
    /// SupportsShouldProcess adds -WhatIf and -Confirm. With Low impact, the prompt appears only
    /// when -Confirm is given or $ConfirmPreference is Low.
    /// </summary>
    [Cmdlet(VerbsCommon.New, "RoyalDocument", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class NewRoyalDocumentCmdLet : PSCmdlet
    {
        private RoyalStore _store;
        private String _name;
        private String _fileName;

        /// <summary>
        /// Being mandatory, a missing Store makes PowerShell prompt for it. It can also bind from a
        /// piped object of type RoyalStore or from a property named Store.
        /// </summary>
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public RoyalStore Store
        {
            // Each accessor wraps the field access in a try/catch that hands the cmdlet and any
            // new value to SmartTemplate and then rethrows with the original stack trace.
            get
            {
                try { return _store; }
                catch (Exception x) 
                {
                    SmartTemplate.ThrowException(x, this);
                    throw;
                }

            }
            set
            {
                try { _store = value; }
                catch (Exception x) 
                {
                    SmartTemplate.ThrowException(x, this, value);
                    throw;
                }
            }
        }


        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public String Name
        {
            get
            {
                try { return _name; }
                catch (Exception x) 
                {
                    SmartTemplate.ThrowException(x, this);
                    throw;
                }
            }
            set
            {
                try { _name = value; }
                catch (Exception x) 
                {
                    SmartTemplate.ThrowException(x, this, value);
                    throw;
                }
            }
        }

        [Parameter(Position = 2, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public String FileName
        {
            get
            {
                try { return _fileName; }
                catch (Exception x) 
                {
                    SmartTemplate.ThrowException(x, this);
                    throw;
                }
            }
            set
            {
                try { _fileName = value; }
                catch (Exception x) 
                {
                    SmartTemplate.ThrowException(x, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// Runs once per pipeline record, so piping several inputs creates one document per record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // These locals are declared before the try so the outer catch can report whatever
            // values they held when it failed; any not yet reached are still null.
            String message = default, warning = default, caption = default;
            RoyalDocumentLibrary.RoyalDocument document = default;
            Exception exception = default;

            try
            {
                // A format string looked up by number is filled with Name, FileName, Store and a
                // second looked-up string to form the ShouldProcess message.
                String format = OutlineDictionary.IncreaseReference(190955);
                message = String.Format(format, Name, FileName, Store, OutlineDictionary.IncreaseReference(127424));
                warning = "";
                caption = "Creating a Document";
                // Returns false under -WhatIf or when the user declines, in which case nothing is
                // created or written.
                if (ShouldProcess(message, warning, caption))
                {
                    try
                    {
                        document = new RoyalDocumentLibrary.RoyalDocument(Store, true, true, false);

                        // Name and FileName are assigned after construction, so the document
                        // written out carries the bound values.
                        document.Name = Name;
                        document.FileName = FileName;
                        WriteObject(document);
                    }
                    catch (Exception x)
                    {
                        // The exception is kept so the outer catch can include it if WriteError
                        // itself throws, for example under -ErrorAction Stop.
                        exception = x;

                        // The error id comes from a looked-up format filled with the exception
                        // text. The exception is also the target object. As a non-terminating
                        // error, it lets later pipeline records still be processed.
                        WriteError(new ErrorRecord(exception, String.Format(OutlineDictionary.IncreaseReference(191202), exception, OutlineDictionary.IncreaseReference(127424)), ErrorCategory.NotSpecified, exception));
                    }


                }

            }
            catch (Exception x)
            {
                SmartTemplate.ThrowException(x, this, message, warning, caption, document, exception);
                throw;
            }
        }
    }
}
