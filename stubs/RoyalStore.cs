// Stand-in for the document library's store (RoyalDocumentLibrary), which no package registry
// serves: it holds the open documents in memory and opens and closes document files.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace RoyalDocumentLibrary
{
    public enum Platforms
    {
        Windows
    }

    public class RoyalSecurityInterfaceLegacy
    {
    }

    public class RoyalSecurityInterface
    {
    }

    /// <summary>Data of a store event; handlers answer through Cancel, Message or TryPassword.</summary>
    public class RoyalEventArgs : EventArgs
    {
        private readonly Func<string, bool> passwordCheck;

        public RoyalEventArgs(object data, Func<string, bool> passwordCheck)
        {
            Data = data;
            this.passwordCheck = passwordCheck;
            Process = Process.GetCurrentProcess();
        }

        public object Data { get; private set; }

        public Process Process { get; private set; }

        public bool Cancel { get; set; }

        public string Message { get; set; }

        /// <summary>Offers a password; true when it opens what the event asks for.</summary>
        public bool TryPassword(string password)
        {
            return passwordCheck != null && passwordCheck(password);
        }
    }

    public class RoyalStore
    {
        public enum SortCriteria
        {
            None,
            Name,
            ObjectType,
            CreationDate,
            ModifiedDate,
            CustomField1 = 101,
            CustomField2,
            CustomField3,
            CustomField4,
            CustomField5,
            CustomField6,
            CustomField7,
            CustomField8,
            CustomField9,
            CustomField10
        }

        public enum SortDirection
        {
            Ascending,
            Descending
        }

        /// <summary>Up to three sort keys with their directions; None keys are skipped.</summary>
        public class SortArgument
        {
            private readonly SortCriteria[] criteria;
            private readonly SortDirection[] directions;

            public SortArgument(SortCriteria criteria1, SortDirection direction1, SortCriteria criteria2, SortDirection direction2,
                SortCriteria criteria3, SortDirection direction3, bool recurse)
            {
                criteria = new[] { criteria1, criteria2, criteria3 };
                directions = new[] { direction1, direction2, direction3 };
                Recurse = recurse;
            }

            public bool Recurse { get; private set; }

            internal List<RoyalBase> Sort(IEnumerable<RoyalBase> objects)
            {
                // Custom fields are not held by this stand-in, so they leave the order as it is.
                var sorted = objects.OrderBy(o => 0);
                for (int i = 0; i < criteria.Length; i++)
                {
                    Func<RoyalBase, IComparable> key;
                    switch (criteria[i])
                    {
                        case SortCriteria.Name: key = o => o.Name; break;
                        case SortCriteria.ObjectType: key = o => o.GetType().Name; break;
                        case SortCriteria.CreationDate: key = o => o.CreationDate; break;
                        case SortCriteria.ModifiedDate: key = o => o.ModifiedDate; break;
                        default: continue;
                    }
                    sorted = directions[i] == SortDirection.Descending
                        ? sorted.ThenByDescending(key, Comparer<IComparable>.Default)
                        : sorted.ThenBy(key, Comparer<IComparable>.Default);
                }
                return sorted.ToList();
            }
        }

        public RoyalStore(string userName, string name, Platforms platform, RoyalSecurityInterfaceLegacy securityInterfaceLegacy,
            RoyalSecurityInterface securityInterface, int timeout, string[] arguments)
        {
            UserName = userName;
            Name = name;
            Documents = new List<RoyalDocument>();
        }

        public event EventHandler<RoyalEventArgs> DocumentError;
        public event EventHandler<RoyalEventArgs> ConfirmationRequested;
        public event EventHandler<RoyalEventArgs> PasswordRequired;
        public event EventHandler<RoyalEventArgs> StatusChanged;

        public string UserName { get; private set; }

        public string Name { get; private set; }

        public string URL { get; set; }

        public List<RoyalDocument> Documents { get; private set; }

        /// <summary>Creates an unattached object of the library type with that name, ignoring case.</summary>
        public RoyalBase CreateObjectByStringType(string typeName, bool raiseEvents)
        {
            Type type = typeof(RoyalBase).Assembly.GetTypes().FirstOrDefault(t =>
                typeof(RoyalBase).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(RoyalDocument) &&
                string.Equals(t.Name, typeName, StringComparison.OrdinalIgnoreCase));
            if (type == null)
            {
                throw new ArgumentException("Unknown object type: " + typeName);
            }
            return (RoyalBase)Activator.CreateInstance(type);
        }

        public void MoveObjects(RoyalObject[] objects, RoyalFolder target, Guid afterId, Guid selectId)
        {
            foreach (RoyalObject obj in objects)
            {
                target.AddObject(obj, afterId, false, false);
            }
        }

        public void DeleteObject(RoyalObject obj)
        {
            if (obj.Parent != null)
            {
                obj.Parent.RemoveObject(obj);
            }
        }

        /// <summary>Opens a document file; a protected file without its password asks PasswordRequired.</summary>
        public RoyalDocument OpenDocument(string fileName, string password)
        {
            Raise(StatusChanged, new RoyalEventArgs(fileName, null));
            try
            {
                byte[] data = System.IO.File.ReadAllBytes(fileName);
                if (DallaRexLibrary.DallaRex.IsProtected(data) && string.IsNullOrEmpty(password))
                {
                    string given = null;
                    var args = new RoyalEventArgs(fileName, p =>
                    {
                        bool opens = DallaRexLibrary.DallaRex.TryDecrypt(data, p) != null;
                        given = opens ? p : given;
                        return opens;
                    });
                    Raise(PasswordRequired, args);
                    password = given;
                }
                RoyalDocument document = RoyalDocument.Load(this, fileName, data, password);
                Documents.Add(document);
                return document;
            }
            catch (Exception ex)
            {
                Raise(DocumentError, new RoyalEventArgs(ex, null));
                throw;
            }
        }

        /// <summary>Closes the document, saving it first when asked and it has unsaved changes.</summary>
        public void CloseDocument(RoyalDocument document, bool save)
        {
            if (save && document.IsDirty)
            {
                var args = new RoyalEventArgs(document, null);
                Raise(ConfirmationRequested, args);
                if (!args.Cancel)
                {
                    document.SaveAs(document.FileName);
                }
            }
            Documents.Remove(document);
        }

        private void Raise(EventHandler<RoyalEventArgs> handler, RoyalEventArgs args)
        {
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
