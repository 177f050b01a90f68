/*
 * Writes a RoyalDocument from the pipeline to a file, as a PowerShell cmdlet. ProcessRecord runs
 * once per piped document and falls back to the document's own FullName when no file name is
 * given. It resolves the target folder and requires that folder to exist. It reads the two access
 * key values first. A name that IsSolitDataBase accepts is copied with those values passed along;
 * any other name is saved in place with the keys blanked, and the keys are put back afterwards,
 * also when a step fails.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;
using System.IO;


namespace DallaRex.PowerShell
{
    [Cmdlet(VerbsData.Out, "RoyalDocument", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess=true)]
    public class OutRoyalDocumentCmdLet: PSCmdlet
    {
        private RoyalDocumentLibrary.RoyalDocument document;

        /// <summary>
        /// Mandatory and pipeline-bound, so PowerShell sets it before each ProcessRecord call,
        /// either from the piped object or from a property named Document.
        /// </summary>
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public RoyalDocumentLibrary.RoyalDocument Document
        {
            get { 
				return document; 
			}

            set { 
				document = value; 
			}
        }

        private string filename;

        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public string FileName
        {
            get { 
				return filename; 
			}

            set { 
				filename = value; 
			}
        }


        protected override void ProcessRecord()
        {
            string directory, fileName;

            Exception exception;
            string accessLevel;

            string oldKeyLabel = null, oldKeyTip = null;
            bool keysBlanked = false;

            if (Document == null)
            {
                // Empty and null both count as no file name here and in the branch below.
                if ((FileName == "") || (FileName == null))
                {
                    
                    exception = new Exception("You need to specify a PvdfDatabase or actives documents.");
                    ThrowTerminatingError(new ErrorRecord(exception, "", ErrorCategory.InvalidArgument, exception));
                }
            }
            else
            {
                if ((FileName == "") || (FileName == null))
                {
                    // With no name given, the document is written back to its own path.
                    FileName = Document.FullName;
                }

                // Choose folder to create document database on 
                directory = Path.GetDirectoryName(GetUnresolvedProviderPathFromPSPath(FileName));
                // Only the name part is taken, so it is the same whether FileName was relative or
                // not; for example C:\docs\a.rdx gives the folder C:\docs and the name a.rdx.
                fileName = Path.GetFileName(FileName);

                // A missing folder is not created; the else branch throws instead.
                if (Directory.Exists(directory))
                {
                    try
                    {
                        // Both key values are read before either branch, so they can be handed to
                        // the copy or restored after the save.
                        oldKeyLabel = DocumentHelper.GetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyLabel));
                        oldKeyTip = DocumentHelper.GetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyTip));

                        if (RoyalDocumentHelper.IsSolitDataBase(FileName))
                        {
                            // This path never blanks the keys, so keysBlanked stays false and the
                            // catch restores nothing.
                            DocumentHelper.CopyToSolitDataBase(Document, Path.Combine(directory, fileName), oldKeyLabel, oldKeyTip);
                        }
                        else
                        {
                            RemoteObjectHelper.UpdateProgressStatus(Document, 1, 1);
                            // Key values are blanked before saving and restored afterwards, or in
                            // the catch if a step throws in between.
                            keysBlanked = true;
                            RemoteObjectHelper.SetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyLabel), "");
                            RemoteObjectHelper.SetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyTip), "");

                            // The access level is applied from the stored profile entry before the
                            // save, then read back from the document and applied again after it.
                            DocumentHelper.SetAccessLevel(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msDocAccess), FileName);

                            DocumentHelper.DocumentSaveAs(Document, fileName, directory, RemoteObjectHelper.algorithmID);

                            accessLevel = Document.GetValue(DocumentHelper.AccessLevelValue);

                            DocumentHelper.SetAccessLevel(Document, accessLevel, FileName);    

                            RemoteObjectHelper.SetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyLabel), oldKeyLabel);
                            RemoteObjectHelper.SetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyTip), oldKeyTip);
                            RemoteObjectHelper.UpdateProgressStatus(Document, 100, 100);
                        }

                        RemoteObjectHelper.UpdateProgressStatus(Document, 100, 100);
                    }
                    catch (Exception ex)
                    {
                        if (keysBlanked)
                        {
                            RemoteObjectHelper.SetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyLabel), oldKeyLabel);
                            RemoteObjectHelper.SetAccessKeyValue(Document, RemoteObjectHelper.PvdfGetProfileString(Document, "Preferences", "tblDocKeys", msRoot.msKeyTip), oldKeyTip);
                        }
                        // Any failure is wrapped as InvalidOperation with the id DoData, which
                        // stops the whole pipeline.
                        ThrowTerminatingError(new ErrorRecord(ex, "DoData", ErrorCategory.InvalidOperation, ex));
                    }
                }
                else
                {
                    // Thrown outside the try, so no keys have been touched and the exception
                    // reaches PowerShell unwrapped.
                    throw new DirectoryNotFoundException("The path: '" + directory + "' can not be found.");                        
                }
            }
        }
    }
}
