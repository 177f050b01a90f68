// Stand-in for the document library's object model (RoyalDocumentLibrary), which no package
// registry serves: only the types and members that the module calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RoyalDocumentLibrary
{
    public enum ObjectScopes
    {
        All,
        ChildrenTopLevelOnly,
        ChildrenTopLevelOnlyWithTrash
    }

    public class RoyalBase
    {
        private string name;

        public RoyalBase()
        {
            Id = Guid.NewGuid();
            CreationDate = ModifiedDate = DateTime.Now;
        }

        public Guid Id { get; set; }

        public string Name
        {
            get { return name; }
            set { name = value; ModifiedDate = DateTime.Now; }
        }

        public string Description { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime ModifiedDate { get; set; }

        public RoyalFolder Parent { get; internal set; }

        /// <summary>The document the object lives in, found through its parents.</summary>
        public virtual RoyalDocument Document
        {
            get { return Parent == null ? null : Parent.Document; }
        }

        /// <summary>The value of the named property, or defaultValue when there is none.</summary>
        public T GetPropertyValue<T>(string propertyName, T defaultValue)
        {
            PropertyInfo property = GetType().GetProperty(propertyName);
            return property == null ? defaultValue : (T)property.GetValue(this);
        }

        /// <summary>Sets the named property, converting the value to its type; false when it has none to set.</summary>
        public bool SetPropertyValue(string propertyName, object value)
        {
            PropertyInfo property = GetType().GetProperty(propertyName);
            if (property == null || property.SetMethod == null || !property.SetMethod.IsPublic)
            {
                return false;
            }
            property.SetValue(this, value == null ? null : Convert.ChangeType(value, property.PropertyType));
            return true;
        }

        /// <summary>An unattached copy with a new id; a folder's copy holds copies of its children when withChildren is set.</summary>
        public virtual RoyalBase Duplicate(bool withChildren)
        {
            var copy = (RoyalBase)MemberwiseClone();
            copy.Id = Guid.NewGuid();
            copy.Parent = null;
            return copy;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class RoyalObject : RoyalBase
    {
    }

    public class RoyalFolder : RoyalObject
    {
        private List<RoyalBase> children = new List<RoyalBase>();

        public RoyalStore.SortArgument SortArgument { get; private set; }

        /// <summary>The child objects, in the order that the folder's sort parameters give.</summary>
        public IEnumerable<RoyalBase> Children
        {
            get { return SortArgument == null ? children.ToList() : SortArgument.Sort(children); }
        }

        /// <summary>Adds obj after the child with the id afterId, or at the end for Guid.Empty.</summary>
        public void AddObject(RoyalBase obj, Guid afterId, bool raiseEvents, bool select)
        {
            if (obj.Parent != null)
            {
                obj.Parent.RemoveObject(obj);
            }
            int index = children.FindIndex(c => c.Id == afterId);
            children.Insert(index < 0 ? children.Count : index + 1, obj);
            obj.Parent = this;
            MarkDirty();
        }

        internal void RemoveObject(RoyalBase obj)
        {
            children.Remove(obj);
            obj.Parent = null;
            MarkDirty();
        }

        public override RoyalBase Duplicate(bool withChildren)
        {
            var copy = (RoyalFolder)base.Duplicate(withChildren);
            copy.children = new List<RoyalBase>();
            if (withChildren)
            {
                foreach (RoyalBase child in children)
                {
                    copy.AddObject(child.Duplicate(true), Guid.Empty, false, false);
                }
            }
            return copy;
        }

        public void LoadSortingParameters(RoyalStore.SortArgument sortArgument)
        {
            SortArgument = sortArgument;
            if (sortArgument.Recurse)
            {
                foreach (RoyalFolder folder in children.OfType<RoyalFolder>())
                {
                    folder.LoadSortingParameters(sortArgument);
                }
            }
        }

        private void MarkDirty()
        {
            if (Document != null)
            {
                Document.IsDirty = true;
            }
        }
    }

    public static class ObjectManager
    {
        public static List<RoyalBase> FindAllObjectByName(RoyalFolder folder, bool includeSelf, ObjectScopes scope)
        {
            var result = new List<RoyalBase>();
            if (includeSelf)
            {
                result.Add(folder);
            }
            var document = folder as RoyalDocument;
            if (scope == ObjectScopes.All)
            {
                AddAll(folder, result);
                if (document != null && document.Trashcan != null)
                {
                    result.Add(document.Trashcan);
                    AddAll(document.Trashcan, result);
                }
                return result;
            }
            result.AddRange(folder.Children);
            if (scope == ObjectScopes.ChildrenTopLevelOnlyWithTrash && document != null && document.Trashcan != null)
            {
                result.AddRange(document.Trashcan.Children);
            }
            return result;
        }

        private static void AddAll(RoyalFolder folder, List<RoyalBase> result)
        {
            foreach (RoyalBase child in folder.Children)
            {
                result.Add(child);
                if (child is RoyalFolder)
                {
                    AddAll((RoyalFolder)child, result);
                }
            }
        }
    }

    public class RoyalCredential : RoyalObject { }
    public class RoyalRDSConnection : RoyalObject { }
    public class RoyalWebConnection : RoyalObject { }
    public class RoyalAppConnection : RoyalObject { }
    public class RoyalHyperVConnection : RoyalObject { }
    public class RoyalManagementEndpoint : RoyalObject { }
    public class RoyalPerformanceConnection : RoyalObject { }
    public class RoyalSSHConnection : RoyalObject { }
    public class RoyalTerminalServicesConnection : RoyalObject { }
    public class RoyalVNCConnection : RoyalObject { }
    public class RoyalWindowsEventsConnection : RoyalObject { }
    public class RoyalWindowsProcessesConnection : RoyalObject { }
    public class RoyalWindowsServicesConnection : RoyalObject { }
    public class RoyalKeySequenceTask : RoyalObject { }
    public class RoyalCommandTask : RoyalObject { }
    public class RoyalSecureGateway : RoyalObject { }
    public class RoyalTeamViewerConnection : RoyalObject { }
    public class RoyalPowerShellConnection : RoyalObject { }
    public class RoyalVMwareConnection : RoyalObject { }
}
