/*
 * Holds one custom field's value for one object, and uses the linked Field's
 * FieldTypeBindingProperty to choose which of six typed Value properties carries it. Each setter
 * calls PropertyHasChanged only when the new value differs, so setting an equal value leaves the
 * object unchanged. EditValue reaches the chosen property by reflection and converts incoming
 * values to its type. GetByObject builds a complete list for one object: first the stored rows
 * from the database, then an empty value for every other field of the class, sorted by the field's
 * display order.
 */
using System;
using System.Data;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;

namespace PeldaRix.BLL
{
    /// <summary>
    /// The value of one custom field for one episode or session (ObjectID). The field's type
    /// decides which Value* property holds it; EditValue reads and writes that one.
    /// </summary>
    [Serializable]
    public class FieldValue : BusinessObject<FieldValue>
    {
        private int _fieldValueID;
        private Field _field;
        private int? _objectID;
        private string _valueText;
        private double? _valueNumber;
        /// <summary>
        /// Not nullable, unlike the other Value fields, so an unset yes/no value reads as false.
        /// </summary>
        private bool _valueYesNo;
        private DateTime? _valueDate;
        private string _valueMemo;
        private byte[] _valueImage;

        public override object GetPrimaryKey()
        {
            return _fieldValueID;
        }

        #region Properties

        public int FieldValueID
        {
            get { return _fieldValueID; }
        }

        public Field Field
        {
            get { return _field; }
            set
            {
                if (value != _field)
                {
                    _field = value;
                    PropertyHasChanged("Field");
                }
            }
        }

        /// <summary>
        /// The EpisodeID or SessionID the value belongs to.
        /// </summary>
        public int? ObjectID
        {
            get { return _objectID; }
            set
            {
                if (value != _objectID)
                {
                    _objectID = value;
                    PropertyHasChanged("ObjectID");
                }
            }
        }

        public int? DisplayOrder
        {
            // Null while no Field is set; GetByObject sorts the list by this property.
            get { return _field == null ? null : _field.DisplayOrder; }
        }

        public string ValueText
        {
            get { return _valueText; }
            set
            {
                if (value != _valueText)
                {
                    _valueText = value;
                    PropertyHasChanged("ValueText");
                }
            }
        }

        public double? ValueNumber
        {
            get { return _valueNumber; }
            set
            {
                if (value != _valueNumber)
                {
                    _valueNumber = value;
                    PropertyHasChanged("ValueNumber");
                }
            }
        }

        public bool ValueYesNo
        {
            get { return _valueYesNo; }
            set
            {
                if (value != _valueYesNo)
                {
                    _valueYesNo = value;
                    PropertyHasChanged("ValueYesNo");
                }
            }
        }

        public DateTime? ValueDate
        {
            get { return _valueDate; }
            set
            {
                if (value != _valueDate)
                {
                    _valueDate = value;
                    PropertyHasChanged("ValueDate");
                }
            }
        }

        public string ValueMemo
        {
            get { return _valueMemo; }
            set
            {
                if (value != _valueMemo)
                {
                    _valueMemo = value;
                    PropertyHasChanged("ValueMemo");
                }
            }
        }

        public byte[] ValueImage
        {
            get { return _valueImage; }
            set
            {
                // Arrays compare by reference here. Assigning a new array with the same bytes
                // still counts as a change, while changing the bytes of the current array does
                // not.
                if (value != _valueImage)
                {
                    _valueImage = value;
                    PropertyHasChanged("ValueImage");
                }
            }
        }

        /// <summary>
        /// The value in the property the field's type uses (Field.FieldTypeBindingProperty). An
        /// empty value is stored as null.
        /// </summary>
        public object EditValue
        {
            // Field must be set before EditValue is read or written. The property name is looked
            // up by reflection on every call.
            get { return GetType().GetProperty(_field.FieldTypeBindingProperty).GetValue(this, null); }
            set
            {
                System.Reflection.PropertyInfo property = GetType().GetProperty(_field.FieldTypeBindingProperty);
                // A nullable property such as ValueNumber (double?) is converted to its underlying
                // type, double.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object converted;
                // An empty string counts as no value only for non-text fields. For ValueText or
                // ValueMemo the type is string, so the empty string is kept as it is.
                if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && type != typeof(string)))
                {
                    // bool cannot hold null, so a cleared yes/no field becomes false; every other
                    // type gets null.
                    converted = type == typeof(bool) ? (object)false : null;
                }
                else if (type.IsInstanceOfType(value))
                {
                    converted = value;
                }
                else
                {
                    // For example, the string "3.5" for a ValueNumber field is parsed with the
                    // current culture into the double 3.5, and an int 3 becomes 3.0. Input that
                    // cannot convert throws here, and nothing is set.
                    converted = Convert.ChangeType(value, type);
                }
                property.SetValue(this, converted, null);
            }
        }

        #endregion

        /// <summary>
        /// Values are keyed by ObjectID, not by a column of their owner: saved through an episode's
        /// or session's FieldValues they take its key as ObjectID when they have none yet.
        /// </summary>
        public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            // A positive ObjectID that is already set is kept. A null, zero or negative one is
            // replaced by the parent's key, which must convert to int.
            if (parentObject != null && (!_objectID.HasValue || _objectID.Value <= 0))
            {
                _objectID = Convert.ToInt32(parentObject.GetPrimaryKey());
            }
            base.Insert(null, null);
        }

        public override void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            base.Update(null, null);
        }

        /// <summary>
        /// One value per custom field of the class: the stored ones of the object, and new empty
        /// ones for the rest. With no objectID (a new object) every value is new.
        /// </summary>
        public static FieldValueCollection GetByObject(int? objectID, CategoryClass categoryClass)
        {
            FieldValueCollection values = new FieldValueCollection();
            // Without an ID nothing is read, so the list holds only the new empty values added
            // below.
            if (objectID.HasValue)
            {
                DbParameter[] parameters =
                {
                    Common.CurrentDataProvider.CreateParameter("@ObjectID", objectID.Value),
                    Common.CurrentDataProvider.CreateParameter("@CategoryClassID", (int)categoryClass)
                };
                // One batch returns three result sets: the object's stored values for this class,
                // then every Field row and every FieldCategory row. FillAll receives all three
                // together.
                DataSet data = Common.CurrentDataProvider.ExecuteDataSet(
                    @"SELECT FieldValue.* FROM (FieldValue INNER JOIN Field ON FieldValue.FieldID = Field.FieldID) INNER JOIN FieldCategory ON Field.FieldCategoryID = FieldCategory.FieldCategoryID WHERE FieldValue.ObjectID = @ObjectID AND FieldCategory.CategoryClassID = @CategoryClassID;
                    SELECT * FROM Field; SELECT * FROM FieldCategory", parameters);
                values.FillAll(data);
            }
            // Runs after the fill, so that values are added only for fields that had none.
            // objectID is passed on and may be null.
            values.LoadOtherItems(categoryClass, objectID);
            // Sorting by DisplayOrder puts stored and new values together in the fields' order.
            values.Sort("DisplayOrder");
            return values;
        }
    }
}
