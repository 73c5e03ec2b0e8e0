using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENRERA.Data.DataProviders;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// A named list of values, a row of table PickList with its PickListValue rows. Lists are
    /// loaded once and shared by the whole process, so a value added to Values is seen by every
    /// later caller. The cache is emptied when another data provider or database is in use.
    /// </summary>
    [Serializable]
    public class PickList : BusinessObject<PickList>
    {
        private static Dictionary<string, PickList> _byName = new Dictionary<string, PickList>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<int, PickList> _byID = new Dictionary<int, PickList>();
        private static DataProvider _cacheProvider;
        private static string _cacheConnectionString;

        private int _pickListID;
        private string _name;
        private int _type; // column Type: stored as a number, so the enum naming rule (TypeID) does not apply
        private bool _hasBlankItem;
        private bool _isEditable;
        private string _category;
        private PickListValueCollection _values = new PickListValueCollection();

        public PickList()
        {
            _values.Parent = this;
        }

        public override object GetPrimaryKey()
        {
            return _pickListID;
        }

        #region Properties

        public int PickListID
        {
            get { return _pickListID; }
        }

        public string Name
        {
            get { return _name; }
        }

        public PickListType Type
        {
            get { return (PickListType)_type; }
        }

        public bool HasBlankItem
        {
            get { return _hasBlankItem; }
        }

        public PickListValueCollection Values
        {
            get { return _values; }
        }

        #endregion

        #region Finding values

        /// <summary>
        /// The value with this display text, or null. Without ignoreCase the text must match
        /// exactly.
        /// </summary>
        public PickListValue Find(string displayText, bool ignoreCase)
        {
            StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (PickListValue value in _values)
            {
                if (String.Equals(value.DisplayText, displayText, comparison))
                {
                    return value;
                }
            }
            return null;
        }

        /// <summary>
        /// The value with this ValueID, or null.
        /// </summary>
        public PickListValue Find(int valueID)
        {
            foreach (PickListValue value in _values)
            {
                if (value.ValueID == valueID)
                {
                    return value;
                }
            }
            return null;
        }

        /// <summary>
        /// The value a referencing column holds: its ValueID when the list stores value IDs,
        /// otherwise its PickListValueID.
        /// </summary>
        internal PickListValue FindStored(int stored)
        {
            if (Type == PickListType.StoreValueID)
            {
                return this.Find(stored);
            }
            foreach (PickListValue value in _values)
            {
                if (value.PickListValueID == stored)
                {
                    return value;
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Saves the list and its values at once. The flag's meaning is not known from the
        /// callers (the one caller passes true); it does not change what is saved.
        /// </summary>
        public void Save(bool saveValues)
        {
            this.Save();
        }

        #region Loading

        /// <summary>
        /// The list with this name, or null when there is none.
        /// </summary>
        public static PickList GetPickList(string name)
        {
            return GetPickList(_byName, name, "SELECT * FROM [PickList] WHERE [Name] = @Name", "@Name");
        }

        /// <summary>
        /// The list with this ID, or null when there is none.
        /// </summary>
        public static PickList GetPickList(int pickListID)
        {
            return GetPickList(_byID, pickListID, "SELECT * FROM [PickList] WHERE [PickListID] = @PickListID", "@PickListID");
        }

        /// <summary>
        /// The cached list with this key, else the list the query finds for it (then cached).
        /// </summary>
        private static PickList GetPickList<TKey>(Dictionary<TKey, PickList> cache, TKey key, string sql, string parameterName)
        {
            lock (_byName)
            {
                CheckCache();
                PickList list;
                if (!cache.TryGetValue(key, out list))
                {
                    DataProvider provider = DataProvider.CurrentDataProvider;
                    list = Load(sql, provider.CreateParameter(parameterName, key));
                    Remember(list);
                }
                return list;
            }
        }

        private static void CheckCache()
        {
            DataProvider provider = DataProvider.CurrentDataProvider;
            if (provider != _cacheProvider || (provider != null && provider.ConnectionString != _cacheConnectionString))
            {
                _byName.Clear();
                _byID.Clear();
                _cacheProvider = provider;
                _cacheConnectionString = provider == null ? null : provider.ConnectionString;
            }
        }

        private static void Remember(PickList list)
        {
            if (list != null)
            {
                _byName[list.Name] = list;
                _byID[list.PickListID] = list;
            }
        }

        private static PickList Load(string sql, DbParameter parameter)
        {
            DataProvider provider = DataProvider.CurrentDataProvider;
            PickList list = null;
            IDataReader reader = provider.ExecuteReader(CommandType.Text, sql, new DbParameter[] { parameter });
            try
            {
                if (reader.Read())
                {
                    list = new PickList();
                    list.Fill(reader);
                }
            }
            finally
            {
                reader.Close();
            }
            if (list == null)
            {
                return null;
            }

            reader = provider.ExecuteReader(CommandType.Text,
                "SELECT * FROM [PickListValue] WHERE [PickListID] = @PickListID ORDER BY [DisplayOrder], [PickListValueID]",
                new DbParameter[] { provider.CreateParameter("@PickListID", list.PickListID) });
            try
            {
                list._values.Fill(reader);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        #endregion
    }
}
