// Stand-in for the document library's document (RoyalDocumentLibrary), which no package registry
// serves: a folder tree with a trashcan and named values, saved to and loaded from an XML file,
// encrypted when the document has a password, with the setting tables of its RoyalFile objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using RoyalDocument.Desktop;

namespace RoyalDocumentLibrary
{
    public class RoyalDocument : RoyalFolder
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public RoyalDocument(RoyalStore store, bool addToStore, bool withTrashcan, bool isDirty)
        {
            Store = store;
            if (withTrashcan)
            {
                Trashcan = new V1.Trashcan { Name = "Trashcan", Parent = this };
            }
            if (addToStore)
            {
                store.Documents.Add(this);
            }
            IsDirty = isDirty;
        }

        public RoyalStore Store { get; private set; }

        public override RoyalDocument Document
        {
            get { return this; }
        }

        public RoyalFolder Trashcan { get; private set; }

        public string FileName { get; set; }

        public string FullName
        {
            get { return FileName == null ? null : Path.GetFullPath(FileName); }
        }

        public bool IsDirty { get; set; }

        /// <summary>The password the document file is encrypted with; none saves it plain.</summary>
        public string Password { get; set; }

        /// <summary>A document with a lockdown password opens locked until that password is given.</summary>
        public string LockdownPassword { get; set; }

        public bool IsLocked { get; private set; }

        public string GetValue(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public void SetValue(string key, string value)
        {
            values[key] = value;
            IsDirty = true;
        }

        public bool CheckLockdownPassword(string password)
        {
            return password == LockdownPassword;
        }

        public void Unlock(string password)
        {
            IsLocked = !CheckLockdownPassword(password);
        }

        public RoyalDocumentTable GetRootDocumentTable()
        {
            return new RoyalDocumentTable(this);
        }

        public void SaveAs(string fileName)
        {
            var root = new XElement("RoyalDocument", Attributes(this), new XAttribute("LockdownPassword", LockdownPassword ?? ""));
            root.Add(values.Select(v => new XElement("Value", new XAttribute("Key", v.Key), v.Value)));
            root.Add(Children.Select(ToXml));
            if (Trashcan != null)
            {
                root.Add(new XElement("Trashcan", Attributes(Trashcan), Trashcan.Children.Select(ToXml)));
            }
            byte[] data = Encoding.UTF8.GetBytes(root.ToString());
            File.WriteAllBytes(fileName, string.IsNullOrEmpty(Password) ? data : DallaRexLibrary.DallaRex.Encrypt(data, Password));
            IsDirty = false;
        }

        internal static RoyalDocument Load(RoyalStore store, string fileName, byte[] data, string password)
        {
            if (DallaRexLibrary.DallaRex.IsProtected(data))
            {
                data = DallaRexLibrary.DallaRex.Decrypt(data, password);
            }
            XElement root = XElement.Parse(Encoding.UTF8.GetString(data));
            var document = new RoyalDocument(store, false, root.Element("Trashcan") != null, false);
            Read(root, document);
            foreach (XElement value in root.Elements("Value"))
            {
                document.values[(string)value.Attribute("Key")] = value.Value;
            }
            if (document.Trashcan != null)
            {
                Read(root.Element("Trashcan"), document.Trashcan);
            }
            document.LockdownPassword = (string)root.Attribute("LockdownPassword");
            document.IsLocked = !string.IsNullOrEmpty(document.LockdownPassword);
            document.Password = password;
            document.FileName = fileName;
            document.IsDirty = false;
            return document;
        }

        private static object[] Attributes(RoyalBase obj)
        {
            return new object[]
            {
                new XAttribute("Type", obj.GetType().FullName),
                new XAttribute("Id", obj.Id),
                new XAttribute("Name", obj.Name ?? ""),
                new XAttribute("Description", obj.Description ?? "")
            };
        }

        private static XElement ToXml(RoyalBase obj)
        {
            var element = new XElement("Object", Attributes(obj));
            if (obj is RoyalFolder)
            {
                element.Add(((RoyalFolder)obj).Children.Select(ToXml));
            }
            if (obj is RoyalFile)
            {
                element.Add(((RoyalFile)obj).Tables.Select(t => new XElement("Table",
                    new XAttribute("IdColumn", t.IdColumn), new XAttribute("Name", t.Name), new XAttribute("Description", t.Description), new XAttribute("Order", t.Order),
                    t.Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name), new XAttribute("Reference", c.Reference))))));
            }
            return element;
        }

        private static void Read(XElement element, RoyalBase obj)
        {
            obj.Id = (Guid)element.Attribute("Id");
            obj.Name = (string)element.Attribute("Name");
            obj.Description = (string)element.Attribute("Description");
            foreach (XElement table in element.Elements("Table"))
            {
                ((RoyalFile)obj).Tables.Add(new RoyalTable
                {
                    IdColumn = (Guid)table.Attribute("IdColumn"),
                    Name = (string)table.Attribute("Name"),
                    Description = (string)table.Attribute("Description"),
                    Order = (int)table.Attribute("Order"),
                    Columns = table.Elements("Column").Select(c => new RoyalColumn((string)c.Attribute("Name"), (Guid)c.Attribute("Reference"))).ToList()
                });
            }
            foreach (XElement childElement in element.Elements("Object"))
            {
                var child = (RoyalBase)Activator.CreateInstance(typeof(RoyalDocument).Assembly.GetType((string)childElement.Attribute("Type"), true));
                Read(childElement, child);
                ((RoyalFolder)obj).AddObject(child, Guid.Empty, false, false);
            }
        }
    }

    /// <summary>The table of a document's top-level objects.</summary>
    public class RoyalDocumentTable
    {
        public RoyalDocumentTable(RoyalDocument document)
        {
            Document = document;
        }

        public RoyalDocument Document { get; private set; }
    }
}
