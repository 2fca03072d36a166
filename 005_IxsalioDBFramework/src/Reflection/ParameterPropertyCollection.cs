/*
 * Collects a type's public properties that carry a parameter attribute into a name-keyed lookup,
 * then serves them by name or by enumeration. The constructor fills the dictionary at once. A null
 * type leaves it empty, so the indexer returns null and enumeration yields nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.Reflection
{
    internal class ParameterPropertyCollection
    {
        private Dictionary<string, PropertyInfo> _properties = new Dictionary<string,PropertyInfo>();

        public ParameterPropertyCollection(Type type)
        {
            GetConfiguration(type);
        }

        public PropertyInfo this[string propertyName]
        {
            get
            {
                if (_properties.ContainsKey(propertyName))
                {
                    return _properties[propertyName];
                }
                else
                {
                    // A missing name gives null rather than an exception, so callers must check
                    // the result.
                    return null;
                }
            }
        }

        public IEnumerator<PropertyInfo> GetEnumerator()
        {
            foreach (var item in _properties.Values)
            {
                yield return item;
            }
        }

        public bool ContainsKey(string propertyName)
        {
            return _properties.ContainsKey(propertyName);
        }

        private void GetConfiguration(Type type)
        {
            if (type == null)
            {
                return;
            }

            //读取属性
            ParameterAttribute attribute = null;
            // The parameterless GetProperties returns public instance and static properties only.
            foreach (PropertyInfo propertyInfo in type.GetProperties())
            {
                attribute = AttributeUtility.GetParameterAttribute(propertyInfo);

                if (attribute != null)
                {
                    // When two properties share a name, only the first one returned is kept, which
                    // stops Add from throwing on a duplicate key.
                    if (!_properties.ContainsKey(propertyInfo.Name))
                    {
                        _properties.Add(propertyInfo.Name, propertyInfo);
                    }
                }
            }
        }
    }
}
