/*
 * Implements the Get-RoyalObject cmdlet, which writes objects found under either a single folder
 * or every document of a store to the pipeline. ProcessRecord requires exactly one of Store and
 * Folder and reports an error for both or neither. With an Id, it searches all object scopes and
 * writes the object whose Id text matches. Without one, it lists top-level children through
 * IncludeAllDocuments or DisplaySoleFolder, with the trash included only on request. Both listing
 * routes end in FilterAndOutputObjects, which applies the optional name and type filters.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text.RegularExpressions;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
    [Cmdlet(VerbsCommon.Get, "RoyalObject", DefaultParameterSetName = "All")]
    public class GetRoyalObjectCmdLet : PSCmdlet
    {
        private RoyalFolder _folder;
        private RoyalObjectType _type;
        private string _name;

        private RoyalStore _store;
        private bool _includeTrashcan;
        private string _id;

        /// <summary>
        /// Folder, Store and IncludeTrashcan belong to every parameter set, so they combine with
        /// either the Type/Name set or the Id set; ProcessRecord itself rejects giving Folder and
        /// Store together.
        /// </summary>
        [Parameter(Position = 0, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalFolder Folder
        {
            get { return _folder; }
            set { _folder = value; }
        }
        /// <summary>
        /// Type and Name share the TypOrName set, so PowerShell will not bind either of them
        /// together with Id in one call.
        /// </summary>
        [Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true, ParameterSetName = "TypOrName")]
        public RoyalObjectType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        [Parameter(Position = 2, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true, ParameterSetName = "TypOrName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Parameter(Position = 3, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalStore Store
        {
            get { return _store; }
            set { _store = value; }
        }

        [Parameter(Position = 4, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public SwitchParameter IncludeTrashcan
        {
            get { return _includeTrashcan; }
            set { _includeTrashcan = value; }
        }

        [Parameter(Position = 5, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true, ParameterSetName = "ID")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        protected override void ProcessRecord()
        {
            // Every invalid combination reports this same message as a non-terminating error, so
            // the cmdlet goes on to the next pipeline record.
            string message = "Privide a folder or store";

            // An Id lookup ignores Name, Type and IncludeTrashcan and searches with
            // ObjectScopes.All in both its store and folder forms.
            if (!string.IsNullOrWhiteSpace(Id))
            {
                if (Store != null)
                {
                    if (Folder != null)
                    {
                        var ex = new Exception(message);
                        WriteError(new ErrorRecord(ex, "", ErrorCategory.InvalidOperation, ex));
                        return;
                    }

                    foreach (var document in Store.Documents)
                    {
                        // Find returns the first object whose Id matches, or null, so each
                        // document contributes at most one result, though a store with several
                        // documents can still write several objects.
                        var obj = ObjectManager.FindAllObjectByName(document, false, ObjectScopes.All)
                            .Find(MatchesIdInDocument);
                        if (obj != null)
                        {
                            WriteObject(obj);
                        }
                    }
                    return;
                }

                if (Folder != null)
                {
                    var obj = ObjectManager.FindAllObjectByName(Folder, false, ObjectScopes.All)
                        .Find(MatchesIdInFolder);
                    if (obj != null)
                    {
                        WriteObject(obj);
                    }
                }
                else
                {
                    var ex = new Exception(message);
                    WriteError(new ErrorRecord(ex, "", ErrorCategory.InvalidOperation, ex));
                }
                return;
            }

            // An empty or whitespace Name becomes the wildcard "*", which FilterAndOutputObjects
            // treats as no name filter at all.
            string name = string.IsNullOrWhiteSpace(Name) ? "*" : Name;

            if (Store != null)
            {
                if (Folder != null)
                {
                    var ex = new Exception(message);
                    WriteError(new ErrorRecord(ex, "", ErrorCategory.InvalidOperation, ex));
                    return;
                }
                IncludeAllDocuments(name);
                return;
            }

            if (Folder != null)
            {
                DisplaySoleFolder(name);
                return;
            }

            var error = new Exception(message);
            WriteError(new ErrorRecord(error, "", ErrorCategory.InvalidOperation, error));
        }

        /// <summary>
        /// Lists the top-level children of each document in the store in turn, with the trash added
        /// only when IncludeTrashcan is set.
        /// </summary>
        private void IncludeAllDocuments(string name)
        {
            foreach (var document in Store.Documents)
            {
                FilterAndOutputObjects(
                    ObjectManager.FindAllObjectByName(document, false,
                        IncludeTrashcan
                            ? ObjectScopes.ChildrenTopLevelOnlyWithTrash
                            : ObjectScopes.ChildrenTopLevelOnly),
                    name);
            }
        }

        /// <summary>
        /// Lists the top-level children of the one Folder, but any exception from the lookup or the
        /// filtering is written as a non-terminating error rather than stopping the pipeline.
        /// </summary>
        private void DisplaySoleFolder(string name)
        {
            List<RoyalBase> childList;
            try
            {
                childList = ObjectManager.FindAllObjectByName(
                    Folder,
                    false,
                    IncludeTrashcan
                        ? ObjectScopes.ChildrenTopLevelOnlyWithTrash
                        : ObjectScopes.ChildrenTopLevelOnly);
                FilterAndOutputObjects(childList, name);
            }
            catch (Exception ex)
            {
                WriteError(new ErrorRecord(ex, "", ErrorCategory.InvalidOperation, ex));
            }
        }

        private void FilterAndOutputObjects(List<RoyalBase> childList, string name)
        {
            // Escaping turns the name into a literal, case-sensitive substring match rather than a
            // pattern: Name "Web" matches "MyWebServer" and "Web" but not "web", and "a*b" matches
            // only text containing those three characters.
            var regex = new Regex(Regex.Escape(name));
            foreach (var child in childList)
            {
                bool filterByName = name != "*" && !string.IsNullOrWhiteSpace(name);
                bool nameMatches = regex.IsMatch(child.Name);
                // Type starts at 1, so its default value means that no Type was given.
                bool filterByType = Type != default(RoyalObjectType);
                // The child's runtime class name must equal the enum member's name exactly, so a
                // Type value named X matches only children whose class is named X.
                bool typeMatches = string.Equals(child.GetType().Name, Type.ToString());

                // When neither filter applies, every child is written.
                if (filterByName && filterByType)
                {
                    if (nameMatches && typeMatches)
                    {
                        WriteObject(child);
                    }
                }
                else if (filterByName)
                {
                    if (nameMatches)
                    {
                        WriteObject(child);
                    }
                }
                else if (filterByType)
                {
                    if (typeMatches)
                    {
                        WriteObject(child);
                    }
                }
                else
                {
                    WriteObject(child);
                }
            }
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, so the given Id must be written exactly as
        /// the object's Id prints through ToString.
        /// </summary>
        private bool MatchesIdInDocument(RoyalBase obj)
        {
            return string.Equals(obj.Id.ToString(), Id);
        }

        /// <summary>
        /// Used for the single-folder lookup and compares exactly as MatchesIdInDocument does.
        /// </summary>
        private bool MatchesIdInFolder(RoyalBase obj)
        {
            return string.Equals(obj.Id.ToString(), Id);
        }
    }
}
