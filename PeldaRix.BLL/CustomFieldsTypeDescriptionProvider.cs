/*
 * Adds each custom field defined for sessions or episodes as an extra property to the normal
 * property list, so code that reads properties through TypeDescriptor sees those fields beside the
 * ordinary properties. The provider wraps the provider already registered for a type and hands out
 * a new CustomFieldsTypeDescriptor for each request. Each descriptor builds its list from the base
 * properties plus one CustomFieldPropertyDescriptor per named field, and stores the result in
 * caches on the provider. Reads and writes through those descriptors go to the component's
 * FieldValues collection by field name.
 */
using System;
using System.ComponentModel;

namespace PeldaRix.BLL
{
    public class CustomFieldsTypeDescriptionProvider : TypeDescriptionProvider
    {
        private TypeDescriptionProvider _baseProvider;
        /// <summary>
        /// Unfiltered property list, shared by every descriptor this provider creates; null until
        /// first built or after ClearCache.
        /// </summary>
        private PropertyDescriptorCollection _propCache;
        /// <summary>
        /// Holds only the most recent filtered query; a query with different attributes replaces
        /// it.
        /// </summary>
        private FilterCache _filterCache;

        public CustomFieldsTypeDescriptionProvider(System.Type t)
        {
            // Captured once at construction, so custom fields are layered on top of whatever
            // provider was registered for the type at that moment.
            this._baseProvider = TypeDescriptor.GetProvider(t);
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(System.Type objectType, object instance)
        {
            return new CustomFieldsTypeDescriptor(this, _baseProvider.GetTypeDescriptor(objectType, instance), objectType);
        }

        /// <summary>
        /// Drops both cached property lists, so the next query reads the custom fields anew.
        /// </summary>
        public void ClearCache()
        {
            _filterCache = null;
            _propCache = null;
        }

        class FilterCache
        {
            public Attribute[] Attributes;
            public PropertyDescriptorCollection FilteredProperties;

            /// <summary>
            /// Compares the stored attributes to the given ones position by position with Match, so
            /// the same attributes in a different order count as a miss and the list is rebuilt.
            /// </summary>
            public bool IsValid(Attribute[] other)
            {
                if (other == null || Attributes == null)
                    return false;

                if (Attributes.Length != other.Length)
                    return false;

                for (int i = 0; i < other.Length; i++)
                {
                    if (!Attributes[i].Match(other[i]))
                        return false;
                }

                return true;
            }
        }

        public class CustomFieldPropertyDescriptor : PropertyDescriptor
        {
            private Field _field;

            public CustomFieldPropertyDescriptor(Field field)
                : base(field.Name, null)
            {
                this._field = field;
            }

            public Field Field { get { return _field; } }

            /// <summary>
            /// Identity rests on the wrapped Field alone, so two descriptors built for equal fields
            /// compare equal and hash alike.
            /// </summary>
            public override bool Equals(Object obj)
            {
                CustomFieldPropertyDescriptor item = obj as CustomFieldPropertyDescriptor;

                return item != null && item._field.Equals(_field);
            }

            public override int GetHashCode()
            {
                return _field.GetHashCode();
            }

            public override bool IsReadOnly
            {
                get { return false; }
            }

            public override void ResetValue(object component)
            { }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override bool ShouldSerializeValue(object component)
            {
                return true;
            }

            public override System.Type ComponentType
            {
                // Session fields report Session as their owning type, and any other category class
                // reports Episode.
                get { return this._field.FieldCategory.CategoryClass == CategoryClass.Session ? typeof(Session) : typeof(Episode); }
            }

            public override System.Type PropertyType
            {
                get { return this._field.PropertyType; }
            }

            public override object GetValue(object component)
            {
                // The component must implement ICustomFieldsUser; a missing collection or an
                // unknown field name yields null rather than an error.
                FieldValueCollection fcollection = (component as ICustomFieldsUser).FieldValues;

                if (fcollection != null)
                {
                    FieldValue fvalue = fcollection.FindByName(_field.Name);
                    if (fvalue != null)
                        return fvalue.EditValue;
                }
                return null;
            }

            public override void SetValue(object component, object value)
            {
                // Unlike GetValue, a missing value throws here, since there is nowhere to store
                // the edit.
                FieldValue f = (component as ICustomFieldsUser).FieldValues.FindByName(_field.Name);
                if (f == null)
                    throw new Exception("The custom field " + _field.Name + " was not found in this object.");
                f.EditValue = value;
                // Raised after the value is stored so that listeners such as bound controls see
                // the new value.
                OnValueChanged(component, EventArgs.Empty);
            }
        }

        class CustomFieldsTypeDescriptor : CustomTypeDescriptor
        {
            Type _objectType;
            CustomFieldsTypeDescriptionProvider _provider;

            public CustomFieldsTypeDescriptor(CustomFieldsTypeDescriptionProvider provider, ICustomTypeDescriptor descriptor, Type objectType)
                : base(descriptor)
            {
                if (provider == null)
                    throw new ArgumentNullException("provider");
                if (descriptor == null)
                    throw new ArgumentNullException("descriptor");
                if (objectType == null)
                    throw new ArgumentNullException("objectType");
                _objectType = objectType;
                
                _provider = provider;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties((Attribute[])null);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                // A null or empty attribute array both count as unfiltered and use the shared
                // unfiltered cache.
                bool filtering = (attributes != null && attributes.Length > 0);

                FilterCache cache = _provider._filterCache;
                PropertyDescriptorCollection coll = this._provider._propCache;

                if (filtering && cache != null && cache.IsValid(attributes))
                    return cache.FilteredProperties;
                else if (!filtering && coll != null)
                    return coll;

                coll = new PropertyDescriptorCollection(null);

                // Base properties come first, with the filter already applied by the wrapped
                // descriptor.
                foreach (PropertyDescriptor oProp in base.GetProperties(attributes))
                {
                    coll.Add(oProp);
                }

                CategoryClass categoryClass = CategoryClass.Episode;
                // Any object type other than Session gets the episode fields.
                if (_objectType == typeof(Session))
                    categoryClass = CategoryClass.Session;

                foreach (Field field in Field.GetByClass(categoryClass))
                {
                    // Fields without a name are skipped, because the descriptor's name is the
                    // field name and lookups go by name.
                    if (!String.IsNullOrEmpty(field.Name))
                    {
                        CustomFieldPropertyDescriptor pd = new CustomFieldPropertyDescriptor(field);

                        // When filtering, a custom field is kept only if its descriptor's
                        // attributes contain all requested attributes.
                        if (!filtering || pd.Attributes.Contains(attributes))
                            coll.Add(pd);
                    }
                }

                if (filtering)
                {
                    cache = new FilterCache();
                    cache.FilteredProperties = coll;
                    cache.Attributes = attributes;
                    this._provider._filterCache = cache;
                }
                else
                    this._provider._propCache = coll;

                return coll;
            }
        }
    }
}
