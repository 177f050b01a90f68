// Stand-in for the desktop document helpers (RoyalDocument.Desktop), which no package registry
// serves: file and path helpers on the real file system, the application-setting tables of a
// document, and writing a document to its archive file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RoyalDocumentLibrary;

namespace RoyalDocument.Desktop
{
    public static class RoyalCoreConstants
    {
        public const string RoyalCoreWarningExceptionMessage = "The operation could not be completed.";
    }

    public static class RoyalDocumentConstants
    {
        public const bool EnableActionAutomaticallySwitchParameter = true;
        public const bool EnableQueryAutomaticallySwitchParameter = true;
        public const bool EnableEagerLoadSwitchParameter = true;

        public const string DocumentApplicationSettingFileName = "ApplicationSetting";
        public const ObjectScopes DocumentApplicationSettingObjectScopes = ObjectScopes.All;

        public const string DocumentApplicationUserActionSettingName = "UserActionSetting";
        public const string DocumentApplicationUserActionSettingDescription = "Actions of the application's users.";
        public const int DocumentApplicationUserActionSettingOrder = 0;
        public const string DocumentApplicationSettingName = "ApplicationSetting";
        public const string DocumentApplicationSettingDescription = "Settings of the application.";
        public const int DocumentApplicationSettingOrder = 1;
        public const string DocumentApplicationUserQuerySettingName = "UserQuerySetting";
        public const string DocumentApplicationUserQuerySettingDescription = "Queries of the application's users.";
        public const int DocumentApplicationUserQuerySettingOrder = 2;

        public const string ArchivmentAbortQuery = "ArchivmentAbortQuery";
        public const bool ArchivmentAbortQueryEnabled = true;
        public const bool ArchivmentAbortQueryDisabled = false;
    }

    public static class RoyalDocumentsManager
    {
        /// <summary>The store's current document: the one opened or created last.</summary>
        public static RoyalDocumentLibrary.RoyalDocument GetRoyalDocumentFrom(RoyalStore store, bool enableAction, bool enableQuery, bool eagerLoad)
        {
            return store.Documents.LastOrDefault();
        }
    }

    public static class RoyalFileUtility
    {
        /// <summary>Paths that start with this prefix lie in the user's own document folder.</summary>
        public const string AlwaysRoyalFilePathPrefix = "royal:";

        public static bool IsAlwaysRoyalFilePath(string path)
        {
            return path.StartsWith(AlwaysRoyalFilePathPrefix, StringComparison.OrdinalIgnoreCase);
        }

        public static bool ExistsDirectory(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }
    }

    public static class RoyalPathUtility
    {
        public static string ReplaceWithAlwaysRoyalFilePath(string path)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RoyalDocument");
            return Path.Combine(folder, path.Substring(RoyalFileUtility.AlwaysRoyalFilePathPrefix.Length).TrimStart('/', '\\'));
        }

        public static bool IsRelativeFilePath(string path)
        {
            return !Path.IsPathRooted(path);
        }
    }

    public static class RoyalDirectoryUtility
    {
        public static string GetDirectoryPath(string path)
        {
            return Path.GetDirectoryName(path);
        }
    }

    public class RoyalColumn
    {
        public RoyalColumn(string name, Guid reference)
        {
            Name = name;
            Reference = reference;
        }

        public string Name { get; private set; }

        public Guid Reference { get; private set; }
    }

    public class RoyalTable
    {
        public Guid IdColumn { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public List<RoyalColumn> Columns { get; set; }

        public int Order { get; set; }
    }

    /// <summary>An object of a document that holds setting tables.</summary>
    public class RoyalFile : RoyalObject
    {
        public RoyalFile()
        {
            Tables = new List<RoyalTable>();
        }

        public List<RoyalTable> Tables { get; private set; }
    }

    public static class RoyalTableUtility
    {
        /// <summary>The id column, a parent column that refers to parentId when there is one, and the action and query columns.</summary>
        public static List<RoyalColumn> GetServiceColumns(bool action, bool query, Guid parentId)
        {
            var columns = new List<RoyalColumn> { new RoyalColumn("Id", Guid.Empty) };
            if (parentId != Guid.Empty)
            {
                columns.Add(new RoyalColumn("ParentId", parentId));
            }
            if (action)
            {
                columns.Add(new RoyalColumn("Action", Guid.Empty));
            }
            if (query)
            {
                columns.Add(new RoyalColumn("Query", Guid.Empty));
            }
            return columns;
        }
    }

    public static class RoyalTransaction
    {
        private static readonly List<string> queryManagers = new List<string>();

        public static List<string> GetQueryManagers()
        {
            return queryManagers;
        }
    }

    public static class RoyalExceptionUtility
    {
        public static Exception CreateException(string message, Exception innerException)
        {
            return new Exception(message, innerException);
        }
    }

    public static class RoyalDocumentUtility
    {
        /// <summary>The setting file of that name among the table's objects, or null.</summary>
        public static RoyalFile GetApplicationSetting(RoyalDocumentTable table, string fileName, ObjectScopes scopes)
        {
            return ObjectManager.FindAllObjectByName(table.Document, false, scopes).OfType<RoyalFile>().FirstOrDefault(f => f.Name == fileName);
        }

        public static RoyalTable CreateRoyalTable(Guid id, string name, string description, List<RoyalColumn> columns)
        {
            return new RoyalTable { IdColumn = id, Name = name, Description = description, Columns = columns };
        }

        public static void AddRoyalTable(RoyalFile file, RoyalTable table, int order, bool action, bool query)
        {
            table.Order = order;
            file.Tables.Add(table);
            file.Tables.Sort((a, b) => a.Order.CompareTo(b.Order));
        }

        public static void SetIgnoredQuery(RoyalDocumentLibrary.RoyalDocument document, bool ignored)
        {
            document.SetValue(RoyalDocumentConstants.ArchivmentAbortQuery, ignored.ToString());
        }

        public static void Archive(RoyalDocumentLibrary.RoyalDocument document, string path)
        {
            document.SaveAs(path);
        }
    }
}
