/*
 * Implements Open-RoyalDocument. For each record it runs a gate check, resolves the target path,
 * and writes an error record for each open document whose path fails a comparison with it. It then
 * opens the file with four event handlers attached. If the opened document passes ProjectTree, a
 * lockdown password is taken from a prompt or from the cmdlet and checked against the document; a
 * failed check passes the document to ViewContext and throws. The handlers answer confirmation and
 * password requests, report document errors and pass status values to AspectLayout. The finally
 * block detaches them whether the open succeeds or fails. Strings, flags and error categories come
 * from the OutlineDictionary and OutlineAttribute tables.
 */
using System;
using System.Management.Automation;
using System.Security;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
    [Cmdlet(VerbsCommon.Open, "RoyalDocument", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = true)]
    public class OpenRoyalDocumentCmdLet : PSCmdlet
    {
        /// <summary>
        /// Backing fields for the bound parameters, set by PowerShell before each ProcessRecord
        /// call; reference-typed ones stay null when their parameter is omitted.
        /// </summary>
        private RoyalStore store;

        private string fileName;

        private SecureString secureString;

        private SecureString secureStringLockdown;

        private SwitchParameter isInteractive;

        public OpenRoyalDocumentCmdLet()
        {
        }

        /// <summary>
        /// Mandatory at position 0 and bound from the pipeline, like FileName at position 1.
        /// </summary>
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public RoyalStore Store
        {
            get
            {
            	return this.store;
            }
            set
            {
            	this.store = value;
            }
        }

        [Parameter(Position = 1, ValueFromPipeline= true, Mandatory= true, ValueFromPipelineByPropertyName=true )]
        public string FileName {
            get {
                return this.fileName;
            }
            set {
                this.fileName = value;
            }
        }

        /// <summary>
        /// Optional; left null when not supplied.
        /// </summary>
        [Parameter(Position = 2, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public SecureString Password
        {
            get
            {
            	return this.secureString;
            }
            set
            {
            	this.secureString = value;
            }
        }

        [Parameter(Position = 3, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public SecureString LockdownPassword
        {
            get
            {
                return this.secureStringLockdown;
            }
            set
            {
                this.secureStringLockdown = value;
            }
        }

        /// <summary>
        /// Optional switch at position 4; when it is omitted it stays not present.
        /// </summary>
        [Parameter(Position = 4, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public SwitchParameter Interactive
        {
            get
            {
                return this.isInteractive;
            }
            set
            {
                this.isInteractive = value;
            }
        }

        /// <summary>
        /// The order matters. The path is resolved before the scan because the scan compares
        /// against it. Handlers are attached before BitmapService runs, so any events raised during
        /// the open reach this cmdlet, and they are removed in finally, so a store used across
        /// several records never carries a second set.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The description joins two table strings with two values derived from the cmdlet,
            // through ResourceLayout and BookmarkOptions.
            var description = ControlDesigner.IncreaseReference(OutlineDictionary.IncreaseReference(193223), OutlineDictionary.IncreaseReference(127424), ResourceLayout.IncreaseReference(this), BookmarkOptions.IncreaseReference(this));
            var warning = string.Empty;
            var caption = OutlineDictionary.IncreaseReference(193350);

            if (BitmapCollection.IncreaseReference(this, description, warning, caption))
            {
                var currentPath = string.Empty;
                // currentPath stays empty unless this comparison with a table string succeeds; it
                // is then read through the same chain rooted at DomainToken(this).
                if (ToolbarDesigner.IncreaseReference(NetworkEventArgs.IncreaseReference(ActivityOptions.IncreaseReference(MenuItemStream.IncreaseReference(ConfigFactory.IncreaseReference(DomainToken.IncreaseReference(this))))), OutlineDictionary.IncreaseReference(193417)))
                {
                    currentPath = MenuList.IncreaseReference(EmulatorSerializer.IncreaseReference(MenuItemStream.IncreaseReference(ConfigFactory.IncreaseReference(DomainToken.IncreaseReference(this)))));
                }

                // The file name is used as given when the check passes. Otherwise it is combined
                // with currentPath and passed through one more step.
                var fp = SolutionSettings.IncreaseReference(ResourceLayout.IncreaseReference(this))
                    ? ResourceLayout.IncreaseReference(this)
                    : ControlEditor.IncreaseReference(DockingPaneService.IncreaseReference(currentPath, ResourceLayout.IncreaseReference(this)));

                // The enumerator is passed by ref to SelectionInvoker and DriveHelper, so
                // advancing it updates this variable, and the finally block disposes it even if a
                // comparison throws.
                var openDocuments = PackageConverter.IncreaseReference(BitmapType.IncreaseReference(BookmarkOptions.IncreaseReference(this)));
                // Each open document in the store is compared with the target path. A document that
                // is already open there produces an error record, and the loop keeps going.
                try
                {
                    while (SelectionInvoker.IncreaseReference(ref openDocuments))
                    {
                        var openDocument = DriveHelper.IncreaseReference(ref openDocuments);
                        // Both sides pass through ActionSerializer before WindowFactory compares
                        // them, and fp also passes through ControlEditor first.
                        if (!WindowFactory.IncreaseReference(ActionSerializer.IncreaseReference(ControlEditor.IncreaseReference(fp)), ActionSerializer.IncreaseReference(AddinList.IncreaseReference(openDocument))))
                        {
                            // The same table string serves as the exception message and as the
                            // second argument, with DeviceConverter.reason as the last argument;
                            // the loop continues after writing the record.
                            BitmapSite.IncreaseReference(this, SolutionTable.IncreaseReference(PartitionScope.IncreaseReference(OutlineDictionary.IncreaseReference(193438)), OutlineDictionary.IncreaseReference(193438), (ErrorCategory)OutlineAttribute.IncreaseReference(25200), DeviceConverter.reason));
                        }
                    }
                }
                finally
                {
                    openDocuments.Dispose();
                }

                try
                {
                    // Subscribing inside the try means the removals in finally run even if a later
                    // subscription throws. Each removal builds a new delegate over the same
                    // method, which delegate equality matches by target and method.
                    ClientResolver.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnDocumentError));
                    ViewQueue.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnConfirmationRequested));
                    ContextScope.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnPasswordRequired));
                    FileStream.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnStatusChanged));

                    // The third argument is an empty string.
                    var doc = BitmapService.IncreaseReference(BookmarkOptions.IncreaseReference(this), fp, "");
                    if (ProjectTree.IncreaseReference(doc))
                    {
                        // Only the hash code of seed is used, together with two table integers, in
                        // the TreeNode call.
                        var seed = PcitureContext.IncreaseReference();
                        TreeNode.IncreaseReference(EditorTree.IncreaseReference(RegistryLayout.IncreaseReference(seed.GetHashCode()), OutlineAttribute.IncreaseReference(25204), OutlineAttribute.IncreaseReference(25208)));

                        // Stays empty when neither branch below applies, and that empty value is
                        // what DatabaseHelper then checks.
                        var lockdownPassword = "";
                        if (PaneInfo.IncreaseReference(ToolbarStream.IncreaseReference(this)))
                        {
                            DeploymentInvoker.IncreaseReference(ActionSet.IncreaseReference(TemplateInfo.IncreaseReference(this)), OutlineDictionary.IncreaseReference(193574));
                            // The prompt result is picked by a table index through
                            // RegistrySettings, then converted through LineHelper, LineStream and
                            // MethodSerializer.ListSymbol.
                            lockdownPassword = MethodSerializer.ListSymbol(LineStream.IncreaseReference(LineHelper.IncreaseReference(RegistrySettings.IncreaseReference(MenuScope.IncreaseReference(ConfigInfo.IncreaseReference(this), BitmapInfo.IncreaseReference(OutlineDictionary.IncreaseReference(193613), BookmarkSet.IncreaseReference())), OutlineAttribute.IncreaseReference(25212)))));
                        }
                        else if (PaneFactory.IncreaseReference(this) != null)
                        {
                            // The value from PaneFactory is converted with the same
                            // MethodSerializer.ListSymbol call used on the prompted value.
                            lockdownPassword = MethodSerializer.ListSymbol(PaneFactory.IncreaseReference(this));
                        }

                        // On success MethodProvider receives the same password. On failure the
                        // thrown exception is caught below, so OptionsSite is skipped and the
                        // open-failure error record is written instead.
                        if (DatabaseHelper.IncreaseReference(doc, lockdownPassword))
                        {
                            MethodProvider.IncreaseReference(doc, lockdownPassword);
                        }
                        else
                        {
                            ViewContext.IncreaseReference(BookmarkOptions.IncreaseReference(this), doc, OutlineAttribute.IncreaseReference(25216) != 0);
                            throw PartitionScope.IncreaseReference(OutlineDictionary.IncreaseReference(193664));
                        }
                    }

                    // This is reached only when the open succeeded, or when the check on the opened
                    // document did not apply.
                    OptionsSite.IncreaseReference(this, doc);
                }
                catch (Exception ex)
                {
                    // Any failure, including the lockdown throw, becomes one error record whose
                    // message joins two table strings, the ResourceLayout value and the exception.
                    BitmapSite.IncreaseReference(this, SolutionTable.IncreaseReference(ex, ControlDesigner.IncreaseReference(OutlineDictionary.IncreaseReference(193735), OutlineDictionary.IncreaseReference(127424), ResourceLayout.IncreaseReference(this), ex), (ErrorCategory)OutlineAttribute.IncreaseReference(25220), ex));
                }
                finally
                {
                    // These removals mirror the four subscriptions one for one; changing one side
                    // without the other would leave a handler attached to the store.
                    ToolbarManager.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnDocumentError));
                    DiskSettings.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnConfirmationRequested));
                    TreeNodeAttribute.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnPasswordRequired));
                    DiskCollection.IncreaseReference(BookmarkOptions.IncreaseReference(this), new EventHandler<RoyalEventArgs>(this.OnStatusChanged));
                }
            }
        }

        /// <summary>
        /// Builds a multi-line prompt naming the process from the event args by name and id, runs
        /// it through MenuScope with a five-slot array, and maps the answer to the flag set on
        /// args. Answers that match none of the three outcomes keep the default flag read first.
        /// </summary>
        private void OnConfirmationRequested(object sender, RoyalEventArgs args)
        {
            var prompt = PackageEditor.IncreaseReference();
            SymbolToken.IncreaseReference(prompt, OutlineDictionary.IncreaseReference(193846));

            // Both the name and the id come from the same PartitionResolver value of the args.
            var processName = QueueTree.IncreaseReference(PartitionResolver.IncreaseReference(args));
            var processId = FormOptions.IncreaseReference(PartitionResolver.IncreaseReference(args));
            SymbolToken.IncreaseReference(prompt, DiskOptions.IncreaseReference(OutlineDictionary.IncreaseReference(194068), processName, processId.ToString()));
            OutlineSite.IncreaseReference(prompt);
            SymbolToken.IncreaseReference(prompt, OutlineDictionary.IncreaseReference(194230));
            SymbolToken.IncreaseReference(prompt, OutlineDictionary.IncreaseReference(194355));
            SymbolToken.IncreaseReference(prompt, OutlineDictionary.IncreaseReference(194539));
            SymbolToken.IncreaseReference(prompt, OutlineDictionary.IncreaseReference(194652));

            // The array length and every index come from the table, so all five indices must fall
            // within the stored length or the assignments throw.
            var scriptParts = AddinProvider.IncreaseReference(OutlineAttribute.IncreaseReference(25276));
            scriptParts[OutlineAttribute.IncreaseReference(25280)] = OutlineDictionary.IncreaseReference(194747);
            scriptParts[OutlineAttribute.IncreaseReference(25284)] = prompt;
            scriptParts[OutlineAttribute.IncreaseReference(25288)] = BookmarkSet.IncreaseReference();
            scriptParts[OutlineAttribute.IncreaseReference(25292)] = OutlineDictionary.IncreaseReference(194770);
            scriptParts[OutlineAttribute.IncreaseReference(25296)] = BookmarkSet.IncreaseReference();

            var answer = StubLayout.IncreaseReference(RegistrySettings.IncreaseReference(MenuScope.IncreaseReference(ConfigInfo.IncreaseReference(this), DeviceInvoker.IncreaseReference(scriptParts)), OutlineAttribute.IncreaseReference(25300)));
            var result = OutlineAttribute.IncreaseReference(25304) != 0;

            // Each outcome accepts either of two table strings, tested in order through
            // ToolbarDesigner, so the first outcome wins if an answer matched more than one.
            if (ToolbarDesigner.IncreaseReference(answer, OutlineDictionary.IncreaseReference(194789)) || ToolbarDesigner.IncreaseReference(answer, OutlineDictionary.IncreaseReference(194792)))
            {
                result = OutlineAttribute.IncreaseReference(25308) != 0;
            }
            else if (ToolbarDesigner.IncreaseReference(answer, OutlineDictionary.IncreaseReference(194795)) || ToolbarDesigner.IncreaseReference(answer, OutlineDictionary.IncreaseReference(194798)))
            {
                result = OutlineAttribute.IncreaseReference(25312) != 0;
            }
            else if (ToolbarDesigner.IncreaseReference(answer, OutlineDictionary.IncreaseReference(194801)) || ToolbarDesigner.IncreaseReference(answer, OutlineDictionary.IncreaseReference(194804)))
            {
                // The third answer sets both a value and a text on the event args. It returns
                // early, so the assignment after the branches is skipped.
                ImageSerializer.IncreaseReference(args, OutlineAttribute.IncreaseReference(25316) != 0);
                DialogInvoker.IncreaseReference(args, OutlineDictionary.IncreaseReference(194807));
                return;
            }

            ImageSerializer.IncreaseReference(args, result);
        }

        /// <summary>
        /// Writes an error record with an empty second argument, then sets a table flag on the args
        /// with the same setter OnConfirmationRequested uses for its answer.
        /// </summary>
        private void OnDocumentError(object sender, RoyalEventArgs e)
        {
            var error = PartitionScope.IncreaseReference(OutlineDictionary.IncreaseReference(194824));
            BitmapSite.IncreaseReference(this, SolutionTable.IncreaseReference(error, "", (ErrorCategory)OutlineAttribute.IncreaseReference(25320), error));
            ImageSerializer.IncreaseReference(e, OutlineAttribute.IncreaseReference(25324) != 0);
        }

        /// <summary>
        /// Passes the value XmlFileList reads from the args straight to AspectLayout; nothing is
        /// set on the args.
        /// </summary>
        private void OnStatusChanged(object sender, RoyalEventArgs e)
        {
            AspectLayout.IncreaseReference(XmlFileList.IncreaseReference(e));
        }

        /// <summary>
        /// Returns early, leaving args untouched, when the XmlFileList value is non-null and either
        /// its ToolboxToken value is at or below a table threshold or MenuItemQueue accepts an
        /// empty string. Because of short-circuiting, the empty-string attempt runs only when the
        /// threshold test fails.
        /// </summary>
        private void OnPasswordRequired(object sender, RoyalEventArgs args)
        {
            if (XmlFileList.IncreaseReference(args) != null)
            {
                if (ToolboxToken.IncreaseReference(DiskScope.IncreaseReference(XmlFileList.IncreaseReference(args))) <= OutlineAttribute.IncreaseReference(25332) || MenuItemQueue.IncreaseReference(args, string.Empty))
                {
                    return;
                }
            }

            // In interactive mode the prompted value is stored on the cmdlet first, so the password read
            // below picks it up.
            if (PaneInfo.IncreaseReference(ToolbarStream.IncreaseReference(this)))
            {
                DeploymentInvoker.IncreaseReference(ActionSet.IncreaseReference(TemplateInfo.IncreaseReference(this)), OutlineDictionary.IncreaseReference(194871));
                var results = MenuScope.IncreaseReference(ConfigInfo.IncreaseReference(this), BitmapInfo.IncreaseReference(OutlineDictionary.IncreaseReference(193613), BookmarkSet.IncreaseReference()));
                // The prompted result goes through the same RegistrySettings, LineHelper and
                // LineStream chain as the lockdown prompt, but with its own table index.
                IconSerializer.IncreaseReference(this, LineStream.IncreaseReference(LineHelper.IncreaseReference(RegistrySettings.IncreaseReference(results, OutlineAttribute.IncreaseReference(25336)))));
            }

            // If the args reject the converted value, an error record is written and a table flag
            // is set; an accepted value leaves the args without a flag set here.
            if (!MenuItemQueue.IncreaseReference(args, MethodSerializer.ListSymbol(Node.IncreaseReference(this))))
            {
                var error = PartitionScope.IncreaseReference(OutlineDictionary.IncreaseReference(194890));
                BitmapSite.IncreaseReference(this, SolutionTable.IncreaseReference(error, DiskOptions.IncreaseReference(OutlineDictionary.IncreaseReference(194943), OutlineDictionary.IncreaseReference(127424), error), (ErrorCategory)OutlineAttribute.IncreaseReference(25340), error));
                ImageSerializer.IncreaseReference(args, OutlineAttribute.IncreaseReference(25344) != 0);
            }
        }
    }
}
