using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.DataProviders;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// A bindable list of business objects that loads and saves them. Items removed, unless new,
    /// wait in DeletedList until the next Save deletes them. A many-to-many list
    /// saves only the links to its items: link rows are inserted for added items and deleted for
    /// removed ones, and the items themselves are left alone.
    /// </summary>
    [Serializable]
    public class BusinessList<T> : BindingList<T>, IBusinessCollection, IChildList where T : BaseBusinessObject
    {
        private bool _isManyToMany;
        private BaseBusinessObject _parent;
        private List<T> _deletedList = new List<T>();
        private List<T> _addedLinks = new List<T>();
        [NonSerialized]
        private bool _loading;

        public BusinessList()
        {
        }

        public BusinessList(bool isManyToMany)
        {
            _isManyToMany = isManyToMany;
        }

        #region Properties

        public Type ChildType
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// The object that owns this list; its key is the items' foreign key when they are saved.
        /// </summary>
        public BaseBusinessObject Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        protected IEnumerable<T> DeletedList
        {
            get { return _deletedList; }
        }

        /// <summary>
        /// True when an item is new or changed, or an item awaits deletion. A many-to-many list
        /// is dirty only through added or removed links.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                if (_deletedList.Count > 0 || _addedLinks.Count > 0)
                {
                    return true;
                }
                if (_isManyToMany)
                {
                    return false;
                }
                foreach (T item in this)
                {
                    if (item.IsNew || item.IsDirty)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

        #region List changes

        /// <summary>
        /// An added item gets this list as its Parent; a new one also gets a temporary key.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            if (item != null)
            {
                item.SetParent(this);
                if (!_loading)
                {
                    if (item.IsNew)
                    {
                        item.AssignTemporaryKey();
                    }
                    if (_isManyToMany)
                    {
                        _addedLinks.Add(item);
                    }
                }
            }
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (!this[index].IsNew) MarkForDeletion(this[index]);
            _addedLinks.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            _addedLinks.Clear();
            base.ClearItems();
        }

        /// <summary>
        /// The next Save deletes the item unless it is new; markDeleted also marks a new item
        /// deleted.
        /// </summary>
        public void Remove(T item, bool markDeleted)
        {
            if (markDeleted)
            {
                this.MarkForDeletion(item);
            }
            this.Remove(item);
        }

        /// <summary>
        /// Moves every item to DeletedList, so the next Save deletes them all.
        /// </summary>
        public void Delete()
        {
            foreach (T item in this.ToList())
            {
                this.MarkForDeletion(item);
            }
            this.Clear();
        }

        private void MarkForDeletion(T item)
        {
            if (_isManyToMany && _addedLinks.Contains(item))
            {
                // A link that was never saved has nothing to delete.
                return;
            }
            if (!_isManyToMany)
            {
                item.MarkDeleted();
            }
            if (!_deletedList.Contains(item))
            {
                _deletedList.Add(item);
            }
        }

        public void MarkClean()
        {
            foreach (T item in this)
            {
                item.MarkClean();
            }
            _deletedList.Clear();
            _addedLinks.Clear();
        }

        #endregion

        #region Finding and sorting

        /// <summary>
        /// The first item whose public property equals the value, or null.
        /// </summary>
        public T FindBy(string propertyName, object value)
        {
            foreach (T item in this)
            {
                PropertyInfo property = item.GetType().GetProperty(propertyName);
                if (Object.Equals(property.GetValue(item, null), value))
                {
                    return item;
                }
            }
            return null;
        }

        public object BusinessObjectFindBy(string column, object value)
        {
            object key = FillContext.NormalizeKey(value);
            foreach (T item in this)
            {
                PropertyMap map = item.ClassMap.GetPropertyMapForColumn(column);
                if (map != null && Object.Equals(FillContext.NormalizeKey(map.FieldInfo.GetValue(item)), key))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Sorts the items in place, ascending by the public property; nulls come first and equal
        /// values keep their order.
        /// </summary>
        public void Sort(string propertyName)
        {
            List<T> sorted = this.OrderBy(item => item.GetType().GetProperty(propertyName).GetValue(item, null), Comparer<object>.Create(Comparer.Default.Compare)).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                this.Items[i] = sorted[i];
            }
            this.ResetBindings();
        }

        #endregion

        #region Loading

        /// <summary>
        /// Adds one item per remaining row of the reader. The reader is left open.
        /// </summary>
        public void Fill(IDataReader reader)
        {
            FillContext context = new FillContext(null);
            FillContext.RecordSource source = new FillContext.RecordSource(reader);
            while (reader.Read())
            {
                T item = (T)Activator.CreateInstance(typeof(T));
                item.LoadValues(source, context);
                ((IChildList)this).AddLoaded(item);
            }
            context.ResolveReferences();
        }

        /// <summary>
        /// Adds one item per row of the items' table in the DataSet, each with its child
        /// collections (see BaseBusinessObject.FillAll).
        /// </summary>
        public void FillAll(DataSet data)
        {
            FillContext context = new FillContext(data);
            DataTable table = context.TableFor(typeof(T));
            if (table == null)
            {
                return;
            }
            foreach (DataRow row in table.Rows)
            {
                T item = (T)Activator.CreateInstance(typeof(T));
                context.LoadObject(item, row);
                ((IChildList)this).AddLoaded(item);
            }
            context.ResolveReferences();
        }

        void IChildList.AddLoaded(BaseBusinessObject item)
        {
            _loading = true;
            try
            {
                this.Add((T)item);
            }
            finally
            {
                _loading = false;
            }
        }

        #endregion

        #region Saving

        /// <summary>
        /// Saves the items (deletions first) with Parent as their parent object, in one
        /// transaction unless one is already open.
        /// </summary>
        public void Save()
        {
            PropertyMap propertyMapInParent = _parent == null ? null : BaseBusinessObject.FindCollectionMap(_parent, this);
            DataProvider provider = DataProvider.CurrentDataProvider;
            bool ownTransaction = provider.AddTransaction;
            if (ownTransaction)
            {
                provider.BeginTransaction();
            }
            try
            {
                ((IChildList)this).SaveItems(_parent, propertyMapInParent);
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
        /// Saves the items with the given object, already saved, as their parent.
        /// </summary>
        public void Save(BaseBusinessObject parent)
        {
            _parent = parent;
            Save();
        }

        void IChildList.SaveItems(BaseBusinessObject parentObject, PropertyMap propertyMapInParent)
        {
            if (propertyMapInParent != null && propertyMapInParent.ManyToManyTable != null)
            {
                foreach (T item in _deletedList)
                {
                    item.Delete(parentObject, propertyMapInParent);
                }
                foreach (T item in _addedLinks)
                {
                    if (item.IsNew)
                    {
                        item.SaveObject(null, null);
                    }
                    item.Insert(parentObject, propertyMapInParent);
                }
            }
            else
            {
                foreach (T item in _deletedList)
                {
                    item.SaveObject(parentObject, propertyMapInParent);
                }
                foreach (T item in this.ToList())
                {
                    item.SaveObject(parentObject, propertyMapInParent);
                }
            }
            _deletedList.Clear();
            _addedLinks.Clear();
        }

        /// <summary>
        /// Deletes every item (or, for a many-to-many list, every link) because the owner is being
        /// deleted.
        /// </summary>
        void IChildList.DeleteItems(BaseBusinessObject parentObject, PropertyMap propertyMapInParent)
        {
            bool links = propertyMapInParent != null && propertyMapInParent.ManyToManyTable != null;
            foreach (T item in this.ToList().Concat(_deletedList))
            {
                if (item.IsNew || (links && _addedLinks.Contains(item)))
                {
                    continue;
                }
                if (links)
                {
                    item.Delete(parentObject, propertyMapInParent);
                }
                else
                {
                    item.MarkDeleted();
                    item.SaveObject(parentObject, propertyMapInParent);
                }
            }
            _deletedList.Clear();
            _addedLinks.Clear();
        }

        #endregion
    }
}
