/*
 * Archives a document loaded from a RoyalStore to a file, as a PowerShell cmdlet. For each
 * pipeline record it asks ShouldProcess, loads the document with three flags taken from
 * RoyalDocumentConstants, resolves the output path, and refuses relative paths with a warning. For
 * an absolute path it creates a missing directory. When the document has a root table with an
 * application setting file, it adds three linked setting tables. It then archives the document to
 * the path, with the abort query toggled around the call. The document goes to the pipeline, and
 * any exception becomes a non-terminating error.
 */
using System;
using System.Management.Automation;
using RoyalDocument.Desktop;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
    /// <summary>
    /// カレントの文書を拡張アプリケーションに展開します。
    /// </summary>
    [Cmdlet(VerbsCommon.New, "RoyalApplicationDocument", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class NewRoyalApplicationDocumentCmdLet : PSCmdlet
    {
        /// <summary>
        /// 展開元のストア。
        /// </summary>
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalStore Store
        {
            // Bound by position 0 or from the pipeline. Its Name and URL appear only in the
            // confirmation text, while the object itself is what GetRoyalDocumentFrom loads from.
            get;
            set;
        }

        /// <summary>
        /// 展開する文書の名前。
        /// </summary>
        [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 展開する文書の出力ファイル名。
        /// </summary>
        [Parameter(Position = 2, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public string FileName
        {
            // May be a path that IsAlwaysRoyalFilePath recognises, which ProcessRecord rewrites
            // first; the resulting path must be absolute or nothing is archived.
            get;
            set;
        }

        /// <summary>
        /// Called by PowerShell once per input record, so each piped Store, Name and FileName set
        /// is handled on its own; Name is used only in the confirmation text.
        /// </summary>
        protected override void ProcessRecord()
        {
            #region Precondition

            string action = Properties.Resources.PowerShellNewRoyalApplicationDocumentActionFormatString.FormatCurrentCulture(this.Name,
                                                                                                                              this.FileName,
                                                                                                                              this.Store.Name,
                                                                                                                              this.Store.URL);
            string caption = "";
            string verboseMessage = Properties.Resources.PowerShellNewRoyalApplicationDocumentVerboseMessage;

            // With -WhatIf, or when the user declines under -Confirm, ShouldProcess returns false
            // and the whole body is skipped: no document is loaded, nothing is written and no
            // object is output.
            if (this.ShouldProcess(action, caption, verboseMessage))
            {
                #endregion

                // Declared outside the try so the catch block can put the path into its error
                // message; if loading the document throws, it still holds this initial value.
                string documentFilePath = "";

                try
                {
                    // Each boolean is true only when its constant equals SwitchParameter.Present;
                    // the same expressions for the first two flags are passed again to every table
                    // call below.
                    RoyalDocumentLibrary.RoyalDocument document = RoyalDocumentsManager.GetRoyalDocumentFrom(Store,
                                                                                                             SwitchParameter.Present == RoyalDocumentConstants.EnableActionAutomaticallySwitchParameter,
                                                                                                             SwitchParameter.Present == RoyalDocumentConstants.EnableQueryAutomaticallySwitchParameter,
                                                                                                             SwitchParameter.Present == RoyalDocumentConstants.EnableEagerLoadSwitchParameter);

                    // Recognised paths are rewritten before the relative-path check, so that check
                    // applies to the rewritten form.
                    if (RoyalFileUtility.IsAlwaysRoyalFilePath(this.FileName))
                    {
                        documentFilePath = RoyalPathUtility.ReplaceWithAlwaysRoyalFilePath(this.FileName);
                    }
                    else
                    {
                        documentFilePath = this.FileName;
                    }

                    // A relative path only produces a warning: this record then ends without
                    // creating directories, archiving, writing an error record or sending the
                    // document to the pipeline.
                    if (RoyalPathUtility.IsRelativeFilePath(documentFilePath))
                    {
                        WriteWarning(Properties.Resources.PowerShellNewRoyalApplicationDocumentRelativeFilePathNotSupportWarning.FormatCurrentCulture(documentFilePath));
                    }
                    else
                    {
                        string documentDirectoryPath = RoyalDirectoryUtility.GetDirectoryPath(documentFilePath);

                        // The directory is created only when the path has a non-empty directory
                        // part that does not exist yet; the existence test uses the path passed
                        // through Utilities.WindowsPathFormat, while creation uses the unformatted
                        // path.
                        if ((false == string.IsNullOrEmpty(documentDirectoryPath)) && (false == RoyalFileUtility.ExistsDirectory(string.Format(Utilities.WindowsPathFormat, documentDirectoryPath))))
                        {
                            RoyalFileUtility.CreateDirectory(documentDirectoryPath);
                        }

                        RoyalDocumentTable rootDocumentTable = document.GetRootDocumentTable();

                        // With no root table, no settings are added and no archive is written, yet
                        // the document is still output at the end.
                        if (rootDocumentTable != null)
                        {
                            RoyalFile document_application_setting_file = RoyalDocumentUtility.GetApplicationSetting(rootDocumentTable,
                                                                                                                                RoyalDocumentConstants.DocumentApplicationSettingFileName,
                                                                                                                                RoyalDocumentConstants.DocumentApplicationSettingObjectScopes);

                            // When the setting file is missing, the three tables are skipped but
                            // archiving still happens.
                            if (document_application_setting_file != null)
                            {
                                // First table: a new id, with service columns built using
                                // Guid.Empty as the linked column, added at the user action order
                                // position.
                                RoyalTable table = RoyalDocumentUtility.CreateRoyalTable(Guid.NewGuid(),
                                                                                         RoyalDocumentConstants.DocumentApplicationUserActionSettingName,
                                                                                         RoyalDocumentConstants.DocumentApplicationUserActionSettingDescription,
                                                                                         RoyalTableUtility.GetServiceColumns(SwitchParameter.Present == RoyalDocumentConstants.EnableActionAutomaticallySwitchParameter,
                                                                                                                             SwitchParameter.Present == RoyalDocumentConstants.EnableQueryAutomaticallySwitchParameter,
                                                                                                                             Guid.Empty));
                                RoyalDocumentUtility.AddRoyalTable(document_application_setting_file,
                                                                   table,
                                                                   RoyalDocumentConstants.DocumentApplicationUserActionSettingOrder,
                                                                   SwitchParameter.Present == RoyalDocumentConstants.EnableActionAutomaticallySwitchParameter,
                                                                   SwitchParameter.Present == RoyalDocumentConstants.EnableQueryAutomaticallySwitchParameter);
                                // The IdColumn argument is read from the previous table before
                                // table is reassigned, so this application setting table links to
                                // the user action table, and the user query table below links to
                                // this one. Unlike the other two, this table gets Guid.Empty as
                                // its id.
                                table = RoyalDocumentUtility.CreateRoyalTable(Guid.Empty,
                                                                              RoyalDocumentConstants.DocumentApplicationSettingName,
                                                                              RoyalDocumentConstants.DocumentApplicationSettingDescription,
                                                                              RoyalTableUtility.GetServiceColumns(SwitchParameter.Present == RoyalDocumentConstants.EnableActionAutomaticallySwitchParameter,
                                                                                                                  SwitchParameter.Present == RoyalDocumentConstants.EnableQueryAutomaticallySwitchParameter,
                                                                                                                  table.IdColumn));
                                RoyalDocumentUtility.AddRoyalTable(document_application_setting_file,
                                                                   table,
                                                                   RoyalDocumentConstants.DocumentApplicationSettingOrder,
                                                                   SwitchParameter.Present == RoyalDocumentConstants.EnableActionAutomaticallySwitchParameter,
                                                                   SwitchParameter.Present == RoyalDocumentConstants.EnableQueryAutomaticallySwitchParameter);

                                table = RoyalDocumentUtility.CreateRoyalTable(Guid.NewGuid(),
                                                                              RoyalDocumentConstants.DocumentApplicationUserQuerySettingName,
                                                                              RoyalDocumentConstants.DocumentApplicationUserQuerySettingDescription,
                                                                              RoyalTableUtility.GetServiceColumns(SwitchParameter.Present == RoyalDocumentConstants.EnableActionAutomaticallySwitchParameter,
                                                                                                                  SwitchParameter.Present == RoyalDocumentConstants.EnableQueryAutomaticallySwitchParameter,
                                                                                                                  table.IdColumn));
                                RoyalDocumentUtility.AddRoyalTable(document_application_setting_file,
                                                                   table,
                                                                   RoyalDocumentConstants.DocumentApplicationUserQuerySettingOrder,
                                                                   SwitchParameter.Present == RoyalDocumentConstants.EnableActionAutomaticallySwitchParameter,
                                                                   SwitchParameter.Present == RoyalDocumentConstants.EnableQueryAutomaticallySwitchParameter);
                            }

                            // The abort query is enabled only for the length of the archive and
                            // disabled again afterwards, also when Archive throws.
                            RoyalDocumentUtility.SetIgnoredQuery(document,
                                                                 RoyalDocumentConstants.ArchivmentAbortQueryEnabled);
                            try
                            {
                                RoyalDocumentUtility.Archive(document,
                                                             documentFilePath);
                                // Reached only when Archive returns normally, so the abort query
                                // is registered with the query managers only after the file has
                                // been written.
                                RoyalTransaction.GetQueryManagers().Add(RoyalDocumentConstants.ArchivmentAbortQuery);
                            }
                            finally
                            {
                                RoyalDocumentUtility.SetIgnoredQuery(document,
                                                                     RoyalDocumentConstants.ArchivmentAbortQueryDisabled);
                            }
                        }

                        // Output for both the archived case and the no-root-table case; the
                        // relative-path branch and the error path output nothing.
                        WriteObject(document);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from loading, directory creation, table setup or archiving
                    // becomes a non-terminating error, so processing continues with the next
                    // pipeline record. The inner exception holds the formatted failure message and
                    // the original exception, and it is wrapped again with the core warning
                    // message, which also serves as the error id.
                    WriteError(new ErrorRecord(RoyalExceptionUtility.CreateException(RoyalCoreConstants.RoyalCoreWarningExceptionMessage,
                                                                                     RoyalExceptionUtility.CreateException(Properties.Resources.FormatStringFailedToNewApplicationDocumentCmdLet.FormatCurrentCulture(documentFilePath),
                                                                                                                           ex)),
                                               RoyalCoreConstants.RoyalCoreWarningExceptionMessage,
                                                                             ErrorCategory.InvalidOperation,
                                               ex));
                }
                #region Postcondition

            }

            #endregion
        }
    }
}
