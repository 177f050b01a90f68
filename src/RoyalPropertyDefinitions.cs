/*
 * Builds, by reflection over the assembly that defines RoyalBase, a catalog of every type
 * assignable to RoyalBase: its name, its parent's name, and one PropertyModel for each public
 * instance property it declares itself. The lookups then work on that catalog. GetAncestors climbs
 * the parent map, and GetPropertiesByType uses it to gather a type's own properties plus those of
 * each ancestor. Exceptions in the lookups go to SmartTemplate.ThrowException with the call's
 * arguments and are then rethrown.
 */
using RoyalDocumentLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DallaRex.PowerShell.Helper;

namespace DallaRex.PowerShell
{
    public partial class RoyalPropertyDefinitions
    {
        /// <summary>
        /// Each entry's IsOfTypes holds only the declaring type, so inherited properties are found
        /// only by walking ancestors.
        /// </summary>
        List<PropertyModel> _properties;

        public Dictionary<String, String> typedHierarchy;
        public Dictionary<String, String> classDescriptions;
        public List<string> classNames;

        /// <summary>
        /// Reads the object types of the document library: each type's parent, and each property a
        /// type declares, with the type's name as its category.
        /// </summary>
        public RoyalPropertyDefinitions()
        {
            typedHierarchy = new Dictionary<String, String>();
            classDescriptions = new Dictionary<String, String>();
            classNames = new List<string>();
            _properties = new List<PropertyModel>();

            foreach (var type in typeof(RoyalBase).Assembly.GetTypes().Where(t => typeof(RoyalBase).IsAssignableFrom(t)))
            {
                classNames.Add(type.Name);
                // RoyalBase maps to null, which is what stops the recursion in GetAncestors.
                typedHierarchy[type.Name] = type == typeof(RoyalBase) ? null : type.BaseType.Name;

                // DeclaredOnly records each property once, under the type that declares it,
                // instead of repeating it on every subclass.
                foreach (var property in type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    // FriendlyName stays null when the property has no DisplayName attribute, and
                    // the default GetPropertyList leaves such properties out.
                    var displayName = (System.ComponentModel.DisplayNameAttribute)Attribute.GetCustomAttribute(property, typeof(System.ComponentModel.DisplayNameAttribute));
                    _properties.Add(new PropertyModel
                    {
                        PropertyName = property.Name,
                        SystemName = property.Name,
                        FriendlyName = displayName == null ? null : displayName.DisplayName,
                        PropertyType = property.PropertyType.Name,
                        PropertyCategory = type.Name,
                        IsOfTypes = new List<String> { type.Name }
                    });
                }
            }
        }

        /// <summary>
        /// Widens a category given as a wildcard, such as "Royal*Connection", to the categories it
        /// matches.
        /// </summary>
        public List<String> GetCategories(String category)
        {
            // Candidates are the distinct PropertyCategory values, which are type names, so a type
            // that declares no properties never matches.
            var regex = new Regex(RegExHelper.WildcardToRegex(category));
            return _properties.Select(p => p.PropertyCategory).Distinct().Where(c => regex.IsMatch(c)).ToList();
        }
        
        public String GetClassDescription(String type)
        {
            try
            {
                // A type with no entry throws KeyNotFoundException, which is reported and
                // rethrown.
                return classDescriptions[type];
            }
            catch (Exception x) 
            {
                SmartTemplate.ThrowException(x, this, type);
                throw;
            }
        }

        public IEnumerable<PropertyModel> GetPropertyList(Boolean includeFilteredProperties = false)
        {
            try
            {
                // The filtered branch returns a deferred query, so it is evaluated when the caller
                // enumerates it, outside this try.
                if (includeFilteredProperties)
                    return _properties;
                else
                    return _properties.Where(c => c.FriendlyName != null && c.SystemName != "SheetReference");
            }
            catch (Exception x) 
            {
                SmartTemplate.ThrowException(x, this, includeFilteredProperties);
                throw;
            }
        }

        // Gets the ancestors of a type, following the hierarchy upwards. Returns an empty list if the type has none.
        public List<String> GetAncestors(String type)
        {
            List<String> ancestors = null;
            String current = null;
            try
            {
                ancestors = new List<String>();
                // An unknown type name throws KeyNotFoundException here.
                current = typedHierarchy[type];

                if (!String.IsNullOrEmpty(current))
                {
                    // Add the parent and ask for its ancestors recursively.
                    ancestors.Add(current);
                    // Results run from nearest to farthest. For C deriving from B deriving from
                    // RoyalBase, GetAncestors("C") gives ["B", "RoyalBase"].
                    ancestors.AddRange(GetAncestors(current));
                }

                return ancestors;
            }
            catch (Exception x) 
            {
                SmartTemplate.ThrowException(x, this, type, ancestors, current);
                throw;
            }
        }


        public List<PropertyModel> GetPropertiesByType(String type)
        {
            List<PropertyModel> properties = null;

            try
            {
                var ancestors = new List<String>();
                ancestors.Add(type);
                ancestors.AddRange(GetAncestors(type));

                properties = new List<PropertyModel>();

                // The requested type comes first, so its own properties precede those inherited
                // from each ancestor in turn.
                foreach (var a in ancestors)
                {
                    var result = _properties.Where(p => p.IsOfTypes.Contains(a));

                    properties.AddRange(result.ToList());
                }

                return properties;
            }
            catch (Exception x) 
            {
                SmartTemplate.ThrowException(x, this, type, properties);
                throw;
            }
        }
    }
}
