using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FENRERA.Data.BusinessObjects.Mapping
{
    /// <summary>
    /// How a business class maps to its table, read once per class from its fields:
    /// - the table is the class name, unless [Table] names it;
    /// - every instance field declared by the class and its bases below the framework classes is
    ///   mapped, except [Column(false)] fields and event delegates;
    /// - the column is the field name without its leading '_' and with the first letter upper
    ///   case; a field that holds a business object or an enum maps to that name plus "ID";
    /// - a field that holds a business collection is a child collection and has no column;
    /// - the key is the field _&lt;className&gt;ID, unless [PrimaryKey] names a field or column.
    /// </summary>
    public class ClassMap
    {
        private static Dictionary<Type, ClassMap> _classMaps = new Dictionary<Type, ClassMap>();

        private Type _type;
        private string _table;
        private PropertyMap _primaryKeyMap;
        private List<PropertyMap> _propertyMaps = new List<PropertyMap>();

        private ClassMap(Type type)
        {
            _type = type;

            TableAttribute tableAttribute = (TableAttribute)Attribute.GetCustomAttribute(type, typeof(TableAttribute));
            _table = tableAttribute != null ? tableAttribute.Table : type.Name;

            foreach (FieldInfo field in GetMappedFields(type))
            {
                _propertyMaps.Add(new PropertyMap(field));
            }
            // Collections come after the columns: an export writes a row's columns as attributes
            // before its children.
            _propertyMaps = _propertyMaps.OrderBy(map => map.IsCollection).ToList();

            PrimaryKeyAttribute keyAttribute = (PrimaryKeyAttribute)Attribute.GetCustomAttribute(type, typeof(PrimaryKeyAttribute));
            if (keyAttribute != null)
            {
                _primaryKeyMap = FindMap(keyAttribute.PrimaryKey);
            }
            else
            {
                _primaryKeyMap = FindMap("_" + type.Name + "ID");
            }
        }

        public static ClassMap GetClassMap(Type type)
        {
            lock (_classMaps)
            {
                ClassMap classMap;
                if (!_classMaps.TryGetValue(type, out classMap))
                {
                    classMap = new ClassMap(type);
                    _classMaps.Add(type, classMap);
                }
                return classMap;
            }
        }

        public Type Type
        {
            get { return _type; }
        }

        public string Table
        {
            get { return _table; }
        }

        /// <summary>
        /// Always null: a child row's foreign key column carries the parent's key column name.
        /// </summary>
        public string ParentColumn
        {
            get { return null; }
        }

        public PropertyMap PrimaryKeyMap
        {
            get { return _primaryKeyMap; }
        }

        public IList<PropertyMap> PropertyMaps
        {
            get { return _propertyMaps; }
        }

        /// <summary>
        /// The map that writes the column, or null. Collections have no column.
        /// </summary>
        public PropertyMap GetPropertyMapForColumn(string column)
        {
            foreach (PropertyMap map in _propertyMaps)
            {
                if (!map.IsCollection && String.Equals(map.Column, column, StringComparison.OrdinalIgnoreCase))
                {
                    return map;
                }
            }
            return null;
        }

        /// <summary>
        /// The collection field whose type has the given name, e.g. "PlanProblemCollection".
        /// </summary>
        public PropertyMap GetPropertyMapForCollectionTypeName(string typeName)
        {
            foreach (PropertyMap map in _propertyMaps)
            {
                if (map.IsCollection && map.FieldInfo.FieldType.Name == typeName)
                {
                    return map;
                }
            }
            return null;
        }

        private PropertyMap FindMap(string fieldOrColumn)
        {
            foreach (PropertyMap map in _propertyMaps)
            {
                if (String.Equals(map.FieldInfo.Name, fieldOrColumn, StringComparison.OrdinalIgnoreCase))
                {
                    return map;
                }
            }
            return this.GetPropertyMapForColumn(fieldOrColumn);
        }

        /// <summary>
        /// Base class fields come first. The walk stops at the framework's own base classes.
        /// </summary>
        private static List<FieldInfo> GetMappedFields(Type type)
        {
            List<Type> chain = new List<Type>();
            for (Type t = type; t != null && !IsFrameworkBase(t); t = t.BaseType)
            {
                chain.Insert(0, t);
            }

            List<FieldInfo> fields = new List<FieldInfo>();
            foreach (Type t in chain)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Delegate).IsAssignableFrom(field.FieldType))
                    {
                        continue;
                    }
                    ColumnAttribute column = (ColumnAttribute)Attribute.GetCustomAttribute(field, typeof(ColumnAttribute));
                    if (column != null && !column.Mapped)
                    {
                        continue;
                    }
                    fields.Add(field);
                }
            }
            return fields;
        }

        private static bool IsFrameworkBase(Type t)
        {
            if (t == typeof(object) || t == typeof(BaseBindableObject) || t == typeof(BaseBusinessObject))
            {
                return true;
            }
            if (t.IsGenericType)
            {
                Type definition = t.GetGenericTypeDefinition();
                return definition == typeof(BusinessObject<>) || definition == typeof(BusinessObject<,>);
            }
            return false;
        }
    }
}
