using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.DataProviders;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// One load of business objects from a reader or a DataSet. It remembers the objects loaded so
    /// far, so that references are resolved to those same instances, and resolves the references
    /// only after every row is in: first to loaded objects, then to rows of the DataSet, then to
    /// pick lists and the provider's lookup cache.
    /// </summary>
    internal class FillContext
    {
        internal interface IValueSource
        {
            bool TryGetValue(string column, out object value);
        }

        /// <summary>
        /// The current row of a reader. Column names are read once, so one source serves every
        /// row of the reader.
        /// </summary>
        internal class RecordSource : IValueSource
        {
            private IDataRecord _record;
            private Dictionary<string, int> _ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

            public RecordSource(IDataRecord record)
            {
                _record = record;
                for (int i = 0; i < record.FieldCount; i++)
                {
                    string name = record.GetName(i);
                    if (!_ordinals.ContainsKey(name))
                    {
                        _ordinals.Add(name, i);
                    }
                }
            }

            public bool TryGetValue(string column, out object value)
            {
                int ordinal;
                if (_ordinals.TryGetValue(column, out ordinal))
                {
                    value = _record.GetValue(ordinal);
                    return true;
                }
                value = null;
                return false;
            }
        }

        internal class RowSource : IValueSource
        {
            private DataRow _row;

            public RowSource(DataRow row)
            {
                _row = row;
            }

            public bool TryGetValue(string column, out object value)
            {
                int ordinal = _row.Table.Columns.IndexOf(column);
                if (ordinal >= 0)
                {
                    value = _row[ordinal];
                    return true;
                }
                value = null;
                return false;
            }
        }

        private class PendingReference
        {
            public BaseBusinessObject Owner;
            public PropertyMap Map;
            public object Value;
        }

        private DataSet _data;
        private Dictionary<Type, Dictionary<object, BaseBusinessObject>> _loaded = new Dictionary<Type, Dictionary<object, BaseBusinessObject>>();
        private List<PendingReference> _pending = new List<PendingReference>();

        public FillContext(DataSet data)
        {
            _data = data;
        }

        #region Tables

        /// <summary>
        /// The table that holds a class's rows: the first whose first column is the class's key
        /// column, or else the first that has the key column at all. Tables come parent first, so a
        /// child table that carries the key as a foreign key comes later.
        /// </summary>
        public DataTable TableFor(Type type)
        {
            DataTable table = this.KeyFirstTableFor(type);
            if (table != null)
            {
                return table;
            }
            string keyColumn = KeyColumn(type);
            if (_data == null || keyColumn == null)
            {
                return null;
            }
            foreach (DataTable candidate in _data.Tables)
            {
                if (candidate.Columns.Contains(keyColumn))
                {
                    return candidate;
                }
            }
            return null;
        }

        /// <summary>
        /// Only a table whose first column is the key counts as holding the class's own rows when a
        /// reference is resolved; a table that merely carries the key is a referencing table.
        /// </summary>
        private DataTable KeyFirstTableFor(Type type)
        {
            string keyColumn = KeyColumn(type);
            if (_data == null || keyColumn == null)
            {
                return null;
            }
            foreach (DataTable candidate in _data.Tables)
            {
                if (candidate.Columns.Count > 0 && String.Equals(candidate.Columns[0].ColumnName, keyColumn, StringComparison.OrdinalIgnoreCase))
                {
                    return candidate;
                }
            }
            return null;
        }

        private static string KeyColumn(Type type)
        {
            PropertyMap keyMap = ClassMap.GetClassMap(type).PrimaryKeyMap;
            return keyMap == null ? null : keyMap.Column;
        }

        #endregion

        #region Objects

        public void Register(BaseBusinessObject businessObject)
        {
            PropertyMap keyMap = businessObject.ClassMap.PrimaryKeyMap;
            if (keyMap == null)
            {
                return;
            }
            object key = NormalizeKey(keyMap.FieldInfo.GetValue(businessObject));
            if (key == null)
            {
                return;
            }
            Dictionary<object, BaseBusinessObject> objects;
            if (!_loaded.TryGetValue(businessObject.GetType(), out objects))
            {
                objects = new Dictionary<object, BaseBusinessObject>();
                _loaded.Add(businessObject.GetType(), objects);
            }
            if (!objects.ContainsKey(key))
            {
                objects.Add(key, businessObject);
            }
        }

        /// <summary>
        /// Loads the row into the object, then fills its child collections from the DataSet.
        /// </summary>
        public void LoadObject(BaseBusinessObject businessObject, DataRow row)
        {
            businessObject.LoadValues(new RowSource(row), this);
            this.LoadChildren(businessObject);
        }

        /// <summary>
        /// A child row belongs to the owner when its foreign key column (the owner's key column
        /// name) holds the owner's key.
        /// </summary>
        private void LoadChildren(BaseBusinessObject owner)
        {
            ClassMap classMap = owner.ClassMap;
            if (_data == null || classMap.PrimaryKeyMap == null)
            {
                return;
            }
            object ownerKey = NormalizeKey(classMap.PrimaryKeyMap.FieldInfo.GetValue(owner));
            DataTable ownerTable = this.TableFor(owner.GetType());

            foreach (PropertyMap map in classMap.PropertyMaps)
            {
                if (!map.IsCollection)
                {
                    continue;
                }
                IChildList list = map.FieldInfo.GetValue(owner) as IChildList;
                if (list == null)
                {
                    continue;
                }
                Type childType = ((IBusinessCollection)list).ChildType;
                DataTable table = this.TableFor(childType);
                string foreignKey = ClassMap.GetClassMap(childType).ParentColumn ?? classMap.PrimaryKeyMap.Column;
                if (table == null || table == ownerTable || !table.Columns.Contains(foreignKey))
                {
                    continue;
                }
                foreach (DataRow row in table.Rows)
                {
                    if (Object.Equals(NormalizeKey(row[foreignKey]), ownerKey))
                    {
                        BaseBusinessObject child = (BaseBusinessObject)Activator.CreateInstance(childType);
                        this.LoadObject(child, row);
                        list.AddLoaded(child);
                    }
                }
            }
        }

        public void AddReference(BaseBusinessObject owner, PropertyMap map, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                map.FieldInfo.SetValue(owner, null);
                return;
            }
            PendingReference reference = new PendingReference();
            reference.Owner = owner;
            reference.Map = map;
            reference.Value = value;
            _pending.Add(reference);
        }

        /// <summary>
        /// Objects loaded while resolving add references of their own, so the loop runs until the
        /// list stops growing.
        /// </summary>
        public void ResolveReferences()
        {
            for (int i = 0; i < _pending.Count; i++)
            {
                PendingReference reference = _pending[i];
                reference.Map.FieldInfo.SetValue(reference.Owner, this.Resolve(reference.Map, reference.Value));
            }
            _pending.Clear();
        }

        private object Resolve(PropertyMap map, object value)
        {
            Type type = map.FieldInfo.FieldType;
            if (typeof(PickListValue).IsAssignableFrom(type) && map.PickList != null)
            {
                return map.PickList.FindStored(Convert.ToInt32(value));
            }
            if (typeof(PickList).IsAssignableFrom(type))
            {
                return PickList.GetPickList(Convert.ToInt32(value));
            }

            object key = NormalizeKey(value);
            Dictionary<object, BaseBusinessObject> objects;
            BaseBusinessObject found;
            if (_loaded.TryGetValue(type, out objects) && objects.TryGetValue(key, out found))
            {
                return found;
            }

            DataTable table = this.KeyFirstTableFor(type);
            if (table != null)
            {
                string keyColumn = table.Columns[0].ColumnName;
                foreach (DataRow row in table.Rows)
                {
                    if (Object.Equals(NormalizeKey(row[keyColumn]), key))
                    {
                        BaseBusinessObject loaded = (BaseBusinessObject)Activator.CreateInstance(type);
                        this.LoadObject(loaded, row);
                        return loaded;
                    }
                }
            }

            if (DataProvider.CurrentDataProvider == null)
            {
                return null;
            }
            return DataProvider.CurrentDataProvider.GetLookupItem(type, Convert.ToInt32(value));
        }

        #endregion

        #region Values

        /// <summary>
        /// Makes keys from different sources comparable: whole numbers of any type (or their
        /// text) become long, GUID text becomes Guid, DBNull becomes null.
        /// </summary>
        public static object NormalizeKey(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            if (value is BaseBusinessObject)
            {
                return NormalizeKey(((BaseBusinessObject)value).GetPrimaryKey());
            }
            if (value is string)
            {
                string text = (string)value;
                long number;
                if (Int64.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    return number;
                }
                Guid guid;
                if (Guid.TryParse(text, out guid))
                {
                    return guid;
                }
                return text;
            }
            if (value is Guid || value is DateTime || value is bool)
            {
                return value;
            }
            if (value is IConvertible)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// Converts a database value to a field's type. DBNull gives null, or the default of a
        /// non-nullable value type.
        /// </summary>
        public static object ConvertValue(object value, Type fieldType)
        {
            Type type = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
            if (value == null || value == DBNull.Value)
            {
                return fieldType.IsValueType && Nullable.GetUnderlyingType(fieldType) == null ? Activator.CreateInstance(fieldType) : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                if (value is string)
                {
                    return Enum.Parse(type, (string)value, true);
                }
                return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (type == typeof(Guid))
            {
                return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            }
            if (type == typeof(bool) && value is string)
            {
                bool flag;
                if (Boolean.TryParse((string)value, out flag))
                {
                    return flag;
                }
                return Convert.ToInt64((string)value, CultureInfo.InvariantCulture) != 0;
            }
            if (type == typeof(string) && value is byte[])
            {
                return System.Text.Encoding.UTF8.GetString((byte[])value);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        #endregion
    }

    /// <summary>
    /// What an owner needs from its child collections while loading and saving.
    /// </summary>
    internal interface IChildList
    {
        void AddLoaded(BaseBusinessObject item);

        void SaveItems(BaseBusinessObject parentObject, PropertyMap propertyMapInParent);

        void DeleteItems(BaseBusinessObject parentObject, PropertyMap propertyMapInParent);
    }
}
