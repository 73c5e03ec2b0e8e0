using System;
using System.Data;
using System.Threading;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data.DataProviders;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// Base of every business object. It loads the mapped fields from a reader or a DataSet,
    /// saves itself and its child collections through DataProvider.CurrentDataProvider, tracks
    /// whether it is new, changed or marked for deletion, and runs its validation rules.
    /// A new object counts as changed until it is saved or loaded.
    /// </summary>
    [Serializable]
    public abstract class BaseBusinessObject : BaseBindableObject, IBusinessComponent
    {
        private static int _lastTemporaryKey = 0;

        private bool _isNew = true;
        private bool _isDirty = true;
        private bool _isDeleted = false;
        private IBusinessCollection _parent;
        [NonSerialized]
        private ValidationRules _validationRules;

        #region Data provider and mapping

        protected static DataProvider CurrentDataProvider
        {
            get { return DataProvider.CurrentDataProvider; }
        }

        public ClassMap ClassMap
        {
            get { return ClassMap.GetClassMap(this.GetType()); }
        }

        /// <summary>
        /// The collection class of a business class: &lt;ClassName&gt;Collection in the same
        /// namespace, or a plain BusinessList when there is none.
        /// </summary>
        public static Type CollectionType(Type classType)
        {
            Type collectionType = classType.Assembly.GetType(classType.FullName + "Collection");
            if (collectionType == null)
            {
                collectionType = typeof(BusinessList<>).MakeGenericType(classType);
            }
            return collectionType;
        }

        public abstract object GetPrimaryKey();

        /// <summary>
        /// Sets the key field, converting the value (for example a decimal identity) to the
        /// field's type.
        /// </summary>
        public virtual void SetPrimaryKey(object id)
        {
            PropertyMap keyMap = this.ClassMap.PrimaryKeyMap;
            keyMap.FieldInfo.SetValue(this, FillContext.ConvertValue(id, keyMap.FieldInfo.FieldType));
        }

        /// <summary>
        /// Gives a new object a negative key (-1, -2, ...) so that unsaved objects can be told
        /// apart before the database assigns the real one. Only integer keys still at 0 get one.
        /// </summary>
        internal void AssignTemporaryKey()
        {
            PropertyMap keyMap = this.ClassMap.PrimaryKeyMap;
            if (keyMap == null)
            {
                return;
            }
            Type keyType = Nullable.GetUnderlyingType(keyMap.FieldInfo.FieldType) ?? keyMap.FieldInfo.FieldType;
            if (keyType == typeof(int) || keyType == typeof(long) || keyType == typeof(short))
            {
                object current = keyMap.FieldInfo.GetValue(this);
                if (current == null || Convert.ToInt64(current) == 0)
                {
                    int key = Interlocked.Decrement(ref _lastTemporaryKey);
                    keyMap.FieldInfo.SetValue(this, Convert.ChangeType(key, keyType));
                }
            }
        }

        #endregion

        #region State

        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// Covers the object's own fields only; classes with child collections override it.
        /// </summary>
        public virtual bool IsDirty
        {
            get { return _isDirty; }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
        }

        /// <summary>
        /// The list that holds this object, set when the object is added to it.
        /// </summary>
        public IBusinessCollection Parent
        {
            get { return _parent; }
        }

        internal void SetParent(IBusinessCollection parent)
        {
            _parent = parent;
        }

        public void MarkClean()
        {
            _isDirty = false;
        }

        public void MarkDirty()
        {
            _isDirty = true;
        }

        internal void MarkDeleted()
        {
            _isDeleted = true;
            _isDirty = true;
        }

        internal void MarkLoaded()
        {
            _isNew = false;
            _isDirty = false;
            _isDeleted = false;
        }

        /// <summary>
        /// Marks this property changed: the object becomes dirty, the property's rules are checked
        /// again and PropertyChanged is raised.
        /// </summary>
        protected void PropertyHasChanged(string propertyName)
        {
            _isDirty = true;
            this.ValidationRules.CheckRules(propertyName);
            this.RaisePropertyChanged(propertyName);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Created on first use, when AddBusinessRules registers the rules.
        /// </summary>
        protected ValidationRules ValidationRules
        {
            get
            {
                if (_validationRules == null)
                {
                    _validationRules = new ValidationRules(this);
                    this.AddBusinessRules();
                }
                return _validationRules;
            }
        }

        protected virtual void AddBusinessRules()
        {
        }

        /// <summary>
        /// True when no checked rule is broken.
        /// </summary>
        public virtual bool IsValid
        {
            get { return this.ValidationRules.BrokenRules.Count == 0; }
        }

        public BrokenRulesCollection BrokenRules
        {
            get { return this.ValidationRules.BrokenRules; }
        }

        #endregion

        #region Loading

        /// <summary>
        /// Loads the current row of the reader; the caller has already called Read. Columns the
        /// row lacks leave their fields alone, and columns no field maps are ignored.
        /// </summary>
        public virtual void Fill(IDataReader reader)
        {
            FillContext context = new FillContext(null);
            this.LoadValues(new FillContext.RecordSource(reader), context);
            context.ResolveReferences();
        }

        /// <summary>
        /// Loads this object from the first row of its table in the DataSet, then its child
        /// collections from the rows of their tables whose foreign key matches. Referenced objects
        /// are taken from the same DataSet when it holds their rows.
        /// </summary>
        public virtual void FillAll(DataSet data)
        {
            FillContext context = new FillContext(data);
            DataTable table = context.TableFor(this.GetType());
            if (table == null || table.Rows.Count == 0)
            {
                return;
            }
            context.LoadObject(this, table.Rows[0]);
            context.ResolveReferences();
        }

        internal void LoadValues(FillContext.IValueSource source, FillContext context)
        {
            foreach (PropertyMap map in this.ClassMap.PropertyMaps)
            {
                if (map.IsCollection)
                {
                    continue;
                }
                object value;
                if (!source.TryGetValue(map.Column, out value))
                {
                    continue;
                }
                if (map.IsObject)
                {
                    context.AddReference(this, map, value);
                }
                else
                {
                    map.FieldInfo.SetValue(this, FillContext.ConvertValue(value, map.FieldInfo.FieldType));
                }
            }
            this.MarkLoaded();
            context.Register(this);
        }

        #endregion

        #region Saving

        /// <summary>
        /// Saves this object and its child collections in one transaction (or in the caller's).
        /// An object held by a list is saved with the list's owner as its parent, unless the list
        /// is many-to-many.
        /// </summary>
        public virtual void Save()
        {
            BaseBusinessObject parentObject = null;
            PropertyMap propertyMapInParent = null;
            if (_parent != null && _parent.Parent != null)
            {
                parentObject = _parent.Parent;
                propertyMapInParent = FindCollectionMap(parentObject, _parent);
                // Through a many-to-many list the owner is linked, not a parent: the object's own
                // row carries no key of it.
                if (propertyMapInParent != null && propertyMapInParent.ManyToManyTable != null)
                {
                    parentObject = null;
                    propertyMapInParent = null;
                }
            }

            DataProvider provider = DataProvider.CurrentDataProvider;
            bool ownTransaction = provider.AddTransaction;
            if (ownTransaction)
            {
                provider.BeginTransaction();
            }
            try
            {
                this.SaveObject(parentObject, propertyMapInParent);
                if (ownTransaction)
                {
                    provider.CommitTransaction();
                }
            }
            catch
            {
                if (ownTransaction)
                {
                    provider.AbortTransaction();
                }
                throw;
            }
        }

        /// <summary>
        /// Marks the object for deletion; the next Save deletes it.
        /// </summary>
        public void Delete()
        {
            this.MarkDeleted();
        }

        public virtual void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            DataProvider.CurrentDataProvider.InsertObject(this, parentObject, propertyMap);
        }

        public virtual void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            DataProvider.CurrentDataProvider.UpdateObject(this, parentObject, propertyMap);
        }

        public virtual void Delete(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            DataProvider.CurrentDataProvider.DeleteObject(this, parentObject, propertyMap);
        }

        /// <summary>
        /// Deleted: the child collections' rows go first, then this row, and the object leaves its
        /// list. Otherwise a new object is inserted and a dirty one updated, then the child
        /// collections are saved. Referenced objects are not saved.
        /// </summary>
        internal void SaveObject(BaseBusinessObject parentObject, PropertyMap propertyMapInParent)
        {
            if (_isDeleted)
            {
                if (!_isNew)
                {
                    this.DeleteChildren();
                    this.Delete(parentObject, propertyMapInParent);
                    // The row is gone: a later save must not delete it again, and the list that
                    // held the object no longer shows it.
                    _isNew = true;
                    _isDirty = false;
                    if (_parent != null && _parent.Contains(this))
                    {
                        _parent.Remove(this);
                    }
                }
                return;
            }

            if (_isNew)
            {
                this.Insert(parentObject, propertyMapInParent);
                _isNew = false;
            }
            else if (this.IsDirty)
            {
                this.Update(parentObject, propertyMapInParent);
            }

            foreach (PropertyMap map in this.ClassMap.PropertyMaps)
            {
                if (map.IsCollection)
                {
                    IChildList list = map.FieldInfo.GetValue(this) as IChildList;
                    if (list != null)
                    {
                        list.SaveItems(this, map);
                    }
                }
            }
            _isDirty = false;
        }

        private void DeleteChildren()
        {
            foreach (PropertyMap map in this.ClassMap.PropertyMaps)
            {
                if (map.IsCollection)
                {
                    IChildList list = map.FieldInfo.GetValue(this) as IChildList;
                    if (list != null)
                    {
                        list.DeleteItems(this, map);
                    }
                }
            }
        }

        internal static PropertyMap FindCollectionMap(BaseBusinessObject owner, IBusinessCollection list)
        {
            foreach (PropertyMap map in owner.ClassMap.PropertyMaps)
            {
                if (map.IsCollection && Object.ReferenceEquals(map.FieldInfo.GetValue(owner), list))
                {
                    return map;
                }
            }
            return null;
        }

        #endregion
    }
}
