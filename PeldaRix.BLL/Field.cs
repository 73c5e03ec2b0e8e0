using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    /// <summary>
    /// A user-defined (custom) field of episodes or sessions, in a FieldCategory. Its values are
    /// FieldValue rows keyed by FieldID and the owner's ID; the field type decides which Value*
    /// column holds them.
    /// </summary>
    [Serializable]
    public class Field : BusinessObject<Field>
    {
        private int _fieldID;
        private FieldCategory _fieldCategory;
        private Guid _fieldGUID = Guid.NewGuid();
        private string _name;
        private FieldType _fieldType = FieldType.Text;
        private PickList _pickList;
        private string _pickListItems;
        private int? _displayOrder;

        public override object GetPrimaryKey()
        {
            return _fieldID;
        }

        #region Properties

        public int FieldID
        {
            get { return _fieldID; }
        }

        public FieldCategory FieldCategory
        {
            get { return _fieldCategory; }
            set
            {
                if (value != _fieldCategory)
                {
                    _fieldCategory = value;
                    PropertyHasChanged("FieldCategory");
                }
            }
        }

        public Guid FieldGUID
        {
            get { return _fieldGUID; }
            set
            {
                if (value != _fieldGUID)
                {
                    _fieldGUID = value;
                    PropertyHasChanged("FieldGUID");
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        public FieldType FieldType
        {
            get { return _fieldType; }
            set
            {
                if (value != _fieldType)
                {
                    _fieldType = value;
                    PropertyHasChanged("FieldType");
                }
            }
        }

        /// <summary>
        /// A shared pick list whose values a drop-down field offers.
        /// </summary>
        public PickList PickList
        {
            get { return _pickList; }
            set
            {
                if (value != _pickList)
                {
                    _pickList = value;
                    PropertyHasChanged("PickList");
                }
            }
        }

        /// <summary>
        /// The drop-down field's own choices, one per line, used when it has no shared pick list.
        /// </summary>
        public string PickListItems
        {
            get { return _pickListItems; }
            set
            {
                if (value != _pickListItems)
                {
                    _pickListItems = value;
                    PropertyHasChanged("PickListItems");
                }
            }
        }

        public bool UsesExistingPicklist
        {
            get { return _pickList != null; }
        }

        public int? DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                if (value != _displayOrder)
                {
                    _displayOrder = value;
                    PropertyHasChanged("DisplayOrder");
                }
            }
        }

        /// <summary>
        /// The FieldValue property (and column) that holds this field's values.
        /// </summary>
        public string FieldTypeBindingProperty
        {
            get
            {
                switch (_fieldType)
                {
                    case FieldType.Number:
                    case FieldType.Currency:
                        return "ValueNumber";
                    case FieldType.YesNo:
                        return "ValueYesNo";
                    case FieldType.DateTime:
                    case FieldType.Date:
                    case FieldType.Time:
                        return "ValueDate";
                    case FieldType.LongText:
                    case FieldType.RichText:
                        return "ValueMemo";
                    case FieldType.Signature:
                        return "ValueImage";
                    default:
                        return "ValueText";
                }
            }
        }

        /// <summary>
        /// The type of the field's value as bound on a pane.
        /// </summary>
        public Type PropertyType
        {
            get { return typeof(FieldValue).GetProperty(FieldTypeBindingProperty).PropertyType; }
        }

        /// <summary>
        /// PropertyType without Nullable, e.g. DateTime for a date field.
        /// </summary>
        public Type PropertyBaseType
        {
            get { return Nullable.GetUnderlyingType(PropertyType) ?? PropertyType; }
        }

        #endregion

        /// <summary>
        /// Fields are the same when they have the same ID, whichever load they come from.
        /// </summary>
        public override bool Equals(object obj)
        {
            Field other = obj as Field;
            return other != null && (Object.ReferenceEquals(this, other) || other._fieldID == _fieldID);
        }

        public override int GetHashCode()
        {
            return _fieldID.GetHashCode();
        }

        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// A field saved through its category's Fields takes that category.
        /// </summary>
        public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            if (_fieldCategory == null && parentObject is FieldCategory)
            {
                _fieldCategory = (FieldCategory)parentObject;
            }
            base.Insert(parentObject, propertyMap);
        }

        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", 100));
        }

        #region Statics

        /// <summary>
        /// Loads fields from the query's first result; the categories they name are loaded with
        /// them.
        /// </summary>
        private static FieldCollection Load(string fieldSql, params DbParameter[] parameters)
        {
            DataSet data = Common.CurrentDataProvider.ExecuteDataSet(fieldSql + "; SELECT * FROM FieldCategory", parameters);
            FieldCollection fields = new FieldCollection();
            fields.FillAll(data);
            return fields;
        }

        private static Field First(FieldCollection fields)
        {
            return fields.Count == 0 ? null : fields[0];
        }

        /// <summary>
        /// The fields of every category of the class, in display order.
        /// </summary>
        public static FieldCollection GetByClass(CategoryClass categoryClass)
        {
            return Load("SELECT Field.* FROM Field INNER JOIN FieldCategory ON Field.FieldCategoryID = FieldCategory.FieldCategoryID WHERE FieldCategory.CategoryClassID = @CategoryClassID ORDER BY Field.DisplayOrder, Field.FieldID",
                Common.CurrentDataProvider.CreateParameter("@CategoryClassID", (int)categoryClass));
        }

        public static Field GetByName(string name)
        {
            return First(Load("SELECT * FROM Field WHERE Name = @Name", Common.CurrentDataProvider.CreateParameter("@Name", name)));
        }

        public static Field GetByID(int fieldID)
        {
            return First(Load("SELECT * FROM Field WHERE FieldID = @FieldID", Common.CurrentDataProvider.CreateParameter("@FieldID", fieldID)));
        }

        public static Field GetByGuid(Guid fieldGuid)
        {
            return First(Load("SELECT * FROM Field WHERE FieldGUID = @FieldGUID", Common.CurrentDataProvider.CreateParameter("@FieldGUID", fieldGuid)));
        }

        /// <summary>
        /// Adds a column "custom: Name" per custom field of the class to the table and fills it
        /// from the stored values of each row's EpisodeID (Episode) or SessionID (Session).
        /// </summary>
        public static void AddCustomFieldData(DataTable table, CategoryClass categoryClass)
        {
            string keyColumn = categoryClass == CategoryClass.Session ? "SessionID" : "EpisodeID";
            FieldCollection fields = GetByClass(categoryClass);
            if (fields.Count == 0)
            {
                return;
            }

            DataSet values = Common.CurrentDataProvider.ExecuteDataSet(
                "SELECT FieldValue.* FROM (FieldValue INNER JOIN Field ON FieldValue.FieldID = Field.FieldID) INNER JOIN FieldCategory ON Field.FieldCategoryID = FieldCategory.FieldCategoryID WHERE FieldCategory.CategoryClassID = @CategoryClassID",
                Common.CurrentDataProvider.CreateParameter("@CategoryClassID", (int)categoryClass));
            Dictionary<string, DataRow> byFieldAndObject = new Dictionary<string, DataRow>();
            foreach (DataRow row in values.Tables[0].Rows)
            {
                byFieldAndObject[Convert.ToString(row["FieldID"]) + "/" + Convert.ToString(row["ObjectID"])] = row;
            }

            foreach (Field field in fields)
            {
                string column = "custom: " + field.Name;
                if (String.IsNullOrEmpty(field.Name) || table.Columns.Contains(column))
                {
                    continue;
                }
                table.Columns.Add(column, field.PropertyBaseType);
                if (!table.Columns.Contains(keyColumn))
                {
                    continue;
                }
                foreach (DataRow row in table.Rows)
                {
                    DataRow valueRow;
                    if (byFieldAndObject.TryGetValue(field.FieldID + "/" + Convert.ToString(row[keyColumn]), out valueRow))
                    {
                        row[column] = valueRow[field.FieldTypeBindingProperty];
                    }
                }
            }
        }

        #endregion
    }
}
