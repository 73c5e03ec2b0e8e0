/*
 * Holds a named patient filter and its ordered filter items, and turns those items into a SQL
 * condition fragment. WhereClauseValid checks the items: the first has no conjunction, every later
 * one has one, and a value is present only where the operator needs it. GetWhereClause then walks
 * the items in their current order, appending a conjunction, a column or subquery, an operator and
 * a quoted or bare value. The static loaders run a two-statement batch, filter rows first and then
 * items ordered by OrderNumber, and hand the DataSet to FillAll. IsDirty also reports unsaved
 * changes in the items.
 */
using System;
using System.Data;
using System.Globalization;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    [Lookup]
    public class PatientFilter : BusinessObject<PatientFilter>
    {
        private int _patientFilterID;
        private string _description;

        #region General

        /// <summary>
        /// Gets the unique identifier for this instance.
        /// </summary>
        /// <returns>Returns the unique identifier for this instance.</returns>
        public override object GetPrimaryKey()
        {
            return _patientFilterID;
        }

        /// <summary>
        /// Gets the PatientFilterID property. Primary Key
        /// </summary>
        public int PatientFilterID
        {
            get { return _patientFilterID; }
        }

        /// <summary>
        /// Gets or sets the Description property.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    base.PropertyHasChanged("Description");
                }
            }
        }

        /// <summary>
        /// Created together with the object, so FilterItems is never null and callers always edit
        /// this same collection instance.
        /// </summary>
        private FilterItemCollection _filterItems = new FilterItemCollection();

        public FilterItemCollection FilterItems
        {
            get { return _filterItems; }
        }

        /// <summary>
        /// An edit to an item alone marks the filter as changed, even when Description is
        /// untouched.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    _filterItems.IsDirty;
            }
        }

        /// <summary>
        /// Each item adds " {Conjunction} {operand} {operator} {value}". The first item's empty
        /// conjunction leaves a leading double space, and an empty collection returns "". Items are
        /// used in the collection's current order, and only WhereClauseValid sorts them by
        /// OrderNumber. For example, if Age maps to a numeric type, items ("", Age, equals, 5) and
        /// (AND, Name, starts with, O'B) give "  [Age] = 5 AND [Name] Like 'O''B%'".
        /// </summary>
        public string GetWhereClause()
        {
            string ret = "";
            foreach (FilterItem filterItem in _filterItems)
            {
                // first check if this is a custom filter item
                if (filterItem.FieldName.StartsWith("custom: "))
                {
                    Field field = Field.GetByName(filterItem.FieldName.Replace("custom: ", ""));
                    if (field == null)
                        continue;
                    // On Access, memo values are converted with CStr before they are compared.
                    if (field.FieldTypeBindingProperty == "ValueMemo" && Common.DatabaseType == DatabaseType.Access)
                    {
                        ret += " " + filterItem.Conjunction + " (SELECT TOP 1 CStr(" + field.FieldTypeBindingProperty + ") FROM FieldValue WHERE FieldID = " + field.FieldID.ToString() + " AND ObjectID = EpisodeID)";
                    }
                    else
                    {
                        ret += " " + filterItem.Conjunction + " (SELECT TOP 1 " + field.FieldTypeBindingProperty + " FROM FieldValue WHERE FieldID = " + field.FieldID.ToString() + " AND ObjectID = EpisodeID)";
                    }
                }
                else
                {
                    ret += " " + filterItem.Conjunction + " [" + filterItem.FieldName + "]";
                }
                // The blank tests take no value. The pattern operators always quote the value and
                // add % wildcards, so "contains" with ab becomes Like '%ab%'.
                if (filterItem.Operator == "is blank") ret += " Is Null";
                else if (filterItem.Operator == "is not blank") ret += " Is Not Null";
                else if (filterItem.Operator == "starts with") ret += " Like " + EncloseString(filterItem.FilterValue + "%");
                else if (filterItem.Operator == "does not start with") ret += " Not Like " + EncloseString(filterItem.FilterValue + "%");
                else if (filterItem.Operator == "contains") ret += " Like " + EncloseString("%" + filterItem.FilterValue + "%");
                else if (filterItem.Operator == "does not contain") ret += " Not Like " + EncloseString("%" + filterItem.FilterValue + "%");
                else
                {
                    string value = filterItem.FilterValue;
                    // The remaining comparison operators format the value by the data type
                    // Episode.GetAllDataFieldType reports. The name is passed unchanged, so a
                    // custom item's name still carries its prefix here.
                    Type type = Episode.GetAllDataFieldType(filterItem.FieldName);
                    if (type == typeof(string)) value = EncloseString(value);
                    else if (type == typeof(DateTime))
                    {
                        // Access needs dates converted from a quoted string with CDate. Other
                        // databases get the quoted string as it is.
                        if (Common.DatabaseType == DatabaseType.Access)
                        {
                            value = "CDate(" + EncloseString(value) + ")";
                        }
                        else
                        {
                            value = EncloseString(value);
                        }
                    }
                    else
                    {
                        // SQL Server has no boolean literal, so true and false in any case become
                        // 1 and 0.
                        if (type == typeof(bool) && Common.DatabaseType == DatabaseType.SqlServer)
                        {
                            if (value.ToLower() == "true") value = "1";
                            else if (value.ToLower() == "false") value = "0";
                        }
                        // A value that is neither a number nor true/false is quoted. For example,
                        // 3.5 stays bare, while abc or 1,000 becomes a quoted string.
                        if (!IsPlainLiteral(value)) value = EncloseString(value);
                    }

                    // An operator outside these six, the pattern operators and the blank tests
                    // adds no comparison text.
                    if (filterItem.Operator == "equals") ret += " = " + value;
                    else if (filterItem.Operator == "does not equal") ret += " <> " + value;
                    else if (filterItem.Operator == "is greater than") ret += " > " + value;
                    else if (filterItem.Operator == "is greater than or equal") ret += " >= " + value;
                    else if (filterItem.Operator == "is less than") ret += " < " + value;
                    else if (filterItem.Operator == "is less than or equal") ret += " <= " + value;
                }
            }
            return ret;
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any embedded quote, so O'B becomes 'O''B'.
        /// A null value throws when Replace is called.
        /// </summary>
        private string EncloseString(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns true when the value parses as an invariant-culture decimal (sign, decimal point
        /// and exponent allowed, e.g. -1.5e3; thousands separators not allowed) or equals
        /// true/false in any case. Such values are written without quotes.
        /// </summary>
        private static bool IsPlainLiteral(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return true;
            string lower = value.ToLower();
            return lower == "true" || lower == "false";
        }

        protected override void AddBusinessRules()
        {
            // Description may be at most 100 characters.
            base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 100));
        }

        /// <summary>
        /// Checks the filter item collection to see if the items are valid. Returns null if the collection is valid, otherwise a message describing the problem.
        /// </summary>
        public string WhereClauseValid()
        {
            // Sorts the live collection by OrderNumber in place, which also sets the order
            // GetWhereClause uses later. The checks stop at the first problem found.
            FilterItemCollection filterItems = this.FilterItems;
            filterItems.Sort("OrderNumber");
            // first check that the first item doesn't have a conjunction
            if (filterItems.Count > 0 && !string.IsNullOrEmpty(filterItems[0].Conjunction))
                return "The first filter item cannot have a conjunction";
            // now check that all the other items have a conjunction
            for (int i = 1; i < filterItems.Count; i++)
            {
                if (string.IsNullOrEmpty(filterItems[i].Conjunction))
                    return "Each filter item after the first must have a conjunction";
            }
            // now check that all items have a field name and operator 
            // and that if the operator is not 'is blank' or 'is not blank', then the value isn't empty
            foreach (FilterItem item in filterItems)
            {
                if (string.IsNullOrEmpty(item.FieldName))
                    return "Each filter item must have a Field Name.";
                if (string.IsNullOrEmpty(item.Operator))
                    return "Each filter item must have an Operator.";
                // A value is required exactly when the operator is not a blank test, and an empty
                // string counts as no value.
                bool requireValue = item.Operator != "is blank" && item.Operator != "is not blank";
                bool hasValue = !string.IsNullOrEmpty(item.FilterValue);
                if (requireValue && !hasValue)
                    return "You must enter a Value for all items except where the Operator is 'is blank' or 'is not blank'.";
                if (!requireValue && hasValue)
                    return "Do not enter a Value where the Operator is 'is blank' or 'is not blank'";
            }
            return null;
        }

        #endregion

        #region Static Methods

        public static PatientFilterCollection GetAll()
        {
            // Both result sets come back in one DataSet: all filters, then all items sorted by
            // OrderNumber.
            DataSet dataSet = Common.CurrentDataProvider.ExecuteDataSet(@"SELECT * FROM PatientFilter; SELECT * FROM FilterItem ORDER BY OrderNumber");
            PatientFilterCollection collection = new PatientFilterCollection();
            collection.FillAll(dataSet);
            return collection;
        }

        public static PatientFilter GetByID(int ID)
        {
            // A new PatientFilter is returned even when no row has this ID, and FillAll sets its
            // state from whatever tables come back.
            DataSet dataSet = Common.CurrentDataProvider.ExecuteDataSet("SELECT * FROM PatientFilter WHERE PatientFilterID = " + ID.ToString() + "; SELECT * FROM FilterItem WHERE PatientFilterID = " + ID.ToString() + " ORDER BY OrderNumber");
            PatientFilter item = new PatientFilter();
            item.FillAll(dataSet);
            return item;
        }

        public static string GetName(int filterID)
        {
            // Returns null when no filter has this ID.
            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT Description FROM PatientFilter WHERE PatientFilterID = " + filterID.ToString());
            string ret = null;
            if (reader.Read())
                ret = reader.GetString(0);
            reader.Close();
            return ret;
        }

        #endregion
    }
}
