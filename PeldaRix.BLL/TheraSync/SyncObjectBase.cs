using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;

namespace PeldaRix.BLL.TheraSync
{
    /// <summary>
    /// A record taking part in a sync with the external program: a local one (read from the
    /// database) or an external one (read from the program's XML), matched through ExternalID.
    /// A linked pair shares one SyncLink; an unlinked record carries the action the sync takes
    /// for it.
    /// </summary>
    [Serializable]
    public abstract class SyncObjectBase<T> : BusinessObject<T> where T : BusinessObject<T, int>, new()
    {
        private string _externalID;
        [Column(false)]
        private SyncLink<T> _syncLink;
        [Column(false)]
        private SyncAction _unlinkedAction = SyncAction.NoChange;
        [Column(false)]
        private bool _linkRemoved;
        [Column(false)]
        private object _parent;

        protected SyncObjectBase()
        {
        }

        protected SyncObjectBase(XmlReader reader)
            : this(reader, null)
        {
        }

        /// <summary>
        /// Reads the element's attributes into the writable properties of the same name. A
        /// provider attribute holds the external provider's ID, found among providers'
        /// ExternalObjects.
        /// </summary>
        protected SyncObjectBase(XmlReader reader, ProviderSyncCollection providers)
        {
            while (reader.MoveToNextAttribute())
            {
                PropertyInfo property = typeof(T).GetProperty(reader.Name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null || !property.CanWrite)
                {
                    continue;
                }
                if (property.PropertyType == typeof(ProviderSync))
                {
                    if (providers != null && reader.Value.Length > 0)
                    {
                        property.SetValue(this, providers.ExternalObjects.FindByExternalID(reader.Value), null);
                    }
                }
                else if (reader.Value.Length > 0)
                {
                    object value = General.ConvertValue(property.PropertyType, reader.Value);
                    if (value is string && property.PropertyType != typeof(string))
                    {
                        value = Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                    }
                    property.SetValue(this, value, null);
                }
            }
        }

        /// <summary>
        /// Loads the current row of the reader into the mapped fields; provider columns are found
        /// among the local providers.
        /// </summary>
        protected SyncObjectBase(IDataReader reader, ProviderSyncCollection providers)
        {
            foreach (PropertyMap map in ClassMap.PropertyMaps)
            {
                if (map.IsCollection)
                {
                    continue;
                }
                int ordinal = -1;
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (String.Equals(reader.GetName(i), map.Column, StringComparison.OrdinalIgnoreCase))
                    {
                        ordinal = i;
                        break;
                    }
                }
                if (ordinal < 0 || reader.IsDBNull(ordinal))
                {
                    continue;
                }
                object value = reader.GetValue(ordinal);
                Type type = Nullable.GetUnderlyingType(map.FieldInfo.FieldType) ?? map.FieldInfo.FieldType;
                if (type == typeof(ProviderSync))
                {
                    int id = Convert.ToInt32(value);
                    value = providers == null ? null : providers.FirstOrDefault(p => p.ProviderID == id);
                }
                else if (typeof(PickListValue).IsAssignableFrom(type))
                {
                    value = map.PickList == null ? null : map.PickList.Find(Convert.ToInt32(value));
                }
                else if (type.IsEnum)
                {
                    value = Enum.ToObject(type, Convert.ToInt32(value));
                }
                else if (!type.IsInstanceOfType(value))
                {
                    value = Convert.ChangeType(value, type);
                }
                map.FieldInfo.SetValue(this, value);
            }
            IsNew = false;
            MarkClean();
        }

        #region Properties

        public string ExternalID
        {
            get { return _externalID; }
            set
            {
                if (value != _externalID)
                {
                    _externalID = value;
                    MarkDirty();
                }
            }
        }

        public object PrimaryKey
        {
            get { return GetPrimaryKey(); }
        }

        /// <summary>
        /// The link to the counterpart on the other side, or null.
        /// </summary>
        public SyncLink<T> SyncLink
        {
            get { return _syncLink; }
        }

        /// <summary>
        /// The ExternalID, or that of the counterpart the record was just linked to: a local record
        /// takes it only when the local data is saved, after the output is written.
        /// </summary>
        internal string LinkedExternalID
        {
            get { return _externalID ?? (_syncLink == null ? null : _syncLink.ExternalItem.ExternalID); }
        }

        /// <summary>
        /// What the sync does with the record while it has no link: Transfer it to the other side,
        /// Delete it (deactivate a local record), or leave it (NoChange).
        /// </summary>
        public SyncAction UnlinkedAction
        {
            get { return _unlinkedAction; }
            set { _unlinkedAction = value; }
        }

        /// <summary>
        /// True when the user removed the record's link, so its ExternalID is cleared on update.
        /// </summary>
        public bool LinkRemoved
        {
            get { return _linkRemoved; }
        }

        /// <summary>
        /// The owner: the episode of a session, the collection of a provider.
        /// </summary>
        public new object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// A linked record whose link brings values from the external program is changed too.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || (_syncLink != null && Object.ReferenceEquals(_syncLink.PeldarixItem, this) && _syncLink.UpdateLocationCount(UpdateLocation.Peldarix) > 0); }
        }

        #endregion

        #region Linking

        /// <summary>
        /// The text two records are matched by automatically.
        /// </summary>
        public abstract string CompareValue();

        /// <summary>
        /// A second match text; empty or null when there is none.
        /// </summary>
        public virtual string CompareAltValue()
        {
            return null;
        }

        /// <summary>
        /// Links this local record to the external one and lists their differing fields. isNew:
        /// the local record takes the external ID when the link is applied.
        /// </summary>
        public virtual void AddLink(SyncObjectBase<T> externalItem, bool isNew)
        {
            SyncLink<T> link = new SyncLink<T>();
            link.PeldarixItem = this;
            link.ExternalItem = externalItem;
            link.IsNew = isNew;
            _syncLink = link;
            externalItem._syncLink = link;
            _linkRemoved = false;
            link.DifferenceCheck();
        }

        public virtual void RemoveLink()
        {
            if (_syncLink == null)
            {
                return;
            }
            SyncObjectBase<T> other = Object.ReferenceEquals(_syncLink.PeldarixItem, this) ? _syncLink.ExternalItem : _syncLink.PeldarixItem;
            SyncObjectBase<T> local = Object.ReferenceEquals(_syncLink.PeldarixItem, this) ? this : other;
            other._syncLink = null;
            _syncLink = null;
            local._linkRemoved = !String.IsNullOrEmpty(local._externalID);
        }

        #endregion

        /// <summary>
        /// Starts the element and writes ExternalID and the record's own writable properties as
        /// attributes (a provider as its ExternalID, or that of the external provider it was just
        /// linked to). The caller ends the element, so derived classes can add child elements.
        /// </summary>
        internal virtual void OutputToXML(XmlWriter writer, string elementName)
        {
            writer.WriteStartElement(elementName);
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!property.CanWrite || property.GetIndexParameters().Length > 0 || (property.DeclaringType != typeof(T) && property.Name != "ExternalID"))
                {
                    continue;
                }
                object value = property.GetValue(this, null);
                if (value == null)
                {
                    continue;
                }
                if (value is ProviderSync)
                {
                    string providerID = ((ProviderSync)value).LinkedExternalID;
                    if (providerID != null)
                    {
                        writer.WriteAttributeString(property.Name, providerID);
                    }
                }
                else if (value is string || value.GetType().IsValueType)
                {
                    writer.WriteAttributeString(property.Name, General.XMLValue(property.Name, value));
                }
            }
        }

        /// <summary>
        /// The text cut to at most length characters; null stays null.
        /// </summary>
        protected static string TrimLength(string value, int length)
        {
            if (value != null && value.Length > length)
            {
                return value.Substring(0, length);
            }
            return value;
        }
    }
}
