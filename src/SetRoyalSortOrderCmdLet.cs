/*
 * Implements the Set-RoyalSortOrder cmdlet, which sets up to three sort keys, each with a
 * direction, on a folder and then writes that folder back to the pipeline. ProcessRecord converts
 * the cmdlet's own criteria and direction enums into the RoyalStore sort types. It packs them with
 * the recursion flag into a SortArgument and passes that to the folder's LoadSortingParameters.
 */
using System.Management.Automation;
using RoyalDocumentLibrary;
using System;

namespace DallaRex.PowerShell
{
    [Cmdlet(VerbsCommon.Set, "RoyalSortOrder", DefaultParameterSetName = "All")]
    public class SetRoyalSortOrderCmdLet : PSCmdlet
    {
        private RoyalFolder _folder;

        private RoyalObjectSortCriteria _criteria1;
        /// <summary>
        /// Unlike Criteria1, these two may be left null, in which case ProcessRecord uses the
        /// default RoyalStore.SortCriteria for that key.
        /// </summary>
        private RoyalObjectSortCriteria? _criteria2;
        private RoyalObjectSortCriteria? _criteria3;
        private RoyalObjectSortDirection _sortDirection1;
        private RoyalObjectSortDirection _sortDirection2;
        private RoyalObjectSortDirection _sortDirection3;
        /// <summary>
        /// Null and false both mean no recursion, since only a value of true reaches the
        /// SortArgument.
        /// </summary>
        private bool? _recurse;

        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalFolder Folder
        {
            get { return _folder; }
            set { _folder = value; }
        }

        [Parameter(Position = 1, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalObjectSortCriteria Criteria1
        {
            get { return _criteria1; }
            set { _criteria1 = value; }
        }

        [Parameter(Position = 2, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalObjectSortCriteria? Criteria2
        {
            get { return _criteria2; }
            set { _criteria2 = value; }
        }

        [Parameter(Position = 3, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalObjectSortCriteria? Criteria3
        {
            get { return _criteria3; }
            set { _criteria3 = value; }
        }

        [Parameter(Position = 4, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalObjectSortDirection SortDirection1
        {
            get { return _sortDirection1; }
            set { _sortDirection1 = value; }
        }

        [Parameter(Position = 5, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalObjectSortDirection SortDirection2
        {
            get { return _sortDirection2; }
            set { _sortDirection2 = value; }
        }

        [Parameter(Position = 6, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public RoyalObjectSortDirection SortDirection3
        {
            get { return _sortDirection3; }
            set { _sortDirection3 = value; }
        }

        [Parameter(Position = 7, Mandatory = false, ValueFromPipeline = true, ValueFromPipelineByPropertyName = true)]
        public bool? Recurse
        {
            get { return _recurse; }
            set { _recurse = value; }
        }

        protected override void ProcessRecord()
        {
            RoyalStore.SortCriteria cr1, cr2, cr3;
            // Each criterion is carried across by name: its ToString text is parsed as a
            // RoyalStore.SortCriteria member. When a criterion is null or its name has no
            // counterpart, TryParse fails and leaves the out value at the default of
            // RoyalStore.SortCriteria.
            bool criteria1 = Enum.TryParse(Criteria1.ToString(), out cr1);
            bool criteria2 = Enum.TryParse(Criteria2.ToString(), out cr2);
            Enum.TryParse(Criteria3.ToString(), out cr3);

            RoyalStore.SortDirection dir1, dir2, dir3;
            // Any direction other than Descending, including the unset default, becomes Ascending,
            // and the three directions are mapped independently of each other and of whether their
            // criterion was given.
            if (SortDirection1 == RoyalObjectSortDirection.Descending)
                dir1 = RoyalStore.SortDirection.Descending;
            else
                dir1 = RoyalStore.SortDirection.Ascending;

            if (SortDirection2 == RoyalObjectSortDirection.Descending)
                dir2 = RoyalStore.SortDirection.Descending;
            else
                dir2 = RoyalStore.SortDirection.Ascending;

            if (SortDirection3 == RoyalObjectSortDirection.Descending)
                dir3 = RoyalStore.SortDirection.Descending;
            else
                dir3 = RoyalStore.SortDirection.Ascending;

            // Arguments go in as criterion/direction pairs for keys one, two and three, followed
            // by Recurse collapsed to a plain bool.
            var args = new RoyalStore.SortArgument(cr1, dir1, cr2, dir2, cr3, dir3, Recurse == true);

            // The folder takes on these sorting parameters and is then written out, so later
            // pipeline commands receive the updated folder.
            Folder.LoadSortingParameters(args);

            WriteObject(Folder);
        }
    }
}
