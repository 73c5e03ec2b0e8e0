/*
 * Stores named screen layouts: a layout blob plus the chosen fields held as one pipe-delimited
 * string. LayoutFieldCollection parses that string into LayoutField entries and ToString builds it
 * back. Standard fields appear by name and custom fields by numeric ID followed by '*'.
 * ScreenLayout parses lazily on the first read of SelectedFields and re-serializes whenever a
 * collection is assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    public class LayoutFieldCollection : List<LayoutField>
    {
        public LayoutFieldCollection() : base()
        {
        }

        /// <summary>
        /// "ClientID|12*" gives a standard field named "ClientID" with description "Client", and a
        /// custom field with CustomID 12, its name taken from Field.GetByID(12), and description
        /// "12*". A null or empty source gives an empty collection.
        /// </summary>
        internal LayoutFieldCollection(string source)
            : base()
        {
            if (!String.IsNullOrEmpty(source))
            {
                string[]  items = source.Split(new char[] { '|' });
                foreach (string item in items)
                {
                    LayoutField field = new LayoutField();
                    field.IsCustom = item.EndsWith("*");
                    string name = item;
                    if (field.IsCustom)
                    {
                        // Only the text before the '*' is converted; a non-numeric prefix makes
                        // Convert.ToInt32 throw.
                        field.CustomID = Convert.ToInt32(item.Substring(0, name.Length - 1));
                    }
                    else
                    {
                        field.FieldName = name;
                        // The description drops a trailing "ID", so "ProviderID" is shown as
                        // "Provider".
                        if (name.EndsWith("ID"))
                        {
                            name = name.Substring(0, name.Length - 2);
                        }
                    }

                    field.Description = name;
                    this.Add(field);
                }
            }
        }
        
        /// <summary>
        /// Inverse of the parsing constructor: custom fields are written by CustomID, not by their
        /// looked-up name, so "ClientID|12*" round-trips. The trailing '|' is trimmed, and an empty
        /// collection gives "".
        /// </summary>
        public override string ToString()
        {
            string result = "";
            foreach (LayoutField lf in this)
            {
                if (lf.IsCustom)
                {
                    result += lf.CustomID + "*";    
                }
                else
                {
                    result += lf.FieldName;
                }
                result += "|";
            }

            if (result.Length > 0)
            {
                result = result.Substring(0, result.Length - 1);
            }
            return result;
        }

        /// <summary>
        /// For custom fields FieldName is the name looked up from the ID, so a custom field can
        /// also match here.
        /// </summary>
        public bool ContainsName(string name)
        {
            foreach (LayoutField lf in this)
            {
                if (lf.FieldName == name)
                {
                    return true;
                }
            }
            return false;
        }
        public bool ContainsDescription(string description)
        {
            foreach (LayoutField lf in this)
            {
                if (lf.Description == description)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// This is a value type, so an element read from the list is a copy; a change to it takes
    /// effect only after the copy is stored back.
    /// </summary>
    public struct LayoutField
    {
        private string _fieldName;
        private bool _isCustom;
        private string _description;
        private int _customID;

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }
        public bool IsCustom
        {
            get { return _isCustom; }
            set { _isCustom = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public int CustomID
        {
            get { return _customID; }
            set 
            { 
                _customID = value;
                // The lookup runs on every assignment; when no field is found, the previous
                // FieldName is kept.
                Field f = Field.GetByID(value);
                if (f != null)
                {
                    _fieldName = f.Name;
                }
            }
        }
    }

    [Serializable]
    public class ScreenLayoutCollection : BusinessList<ScreenLayout> { }

    [Serializable]
    public class ScreenLayout : BusinessObject<ScreenLayout>
    {
        private int _screenLayoutID;
        private string _name = "";
        private byte[] _layout;
        private string _selectedFields;
        [Column(false)]
        private LayoutFieldCollection _fieldsCollection;

        public override object GetPrimaryKey()
        {
            return _screenLayoutID;
        }
        public int ScreenLayoutID
        {
            get { return _screenLayoutID; }
        }
        public string Name
        {
            get { return _name; }
            set { if (value != _name) { _name = value; PropertyHasChanged("Name");} }
        }
        public byte[] Layout
        {
            get { return _layout; }
            set { if(value != _layout) { _layout = value; PropertyHasChanged("Layout");} }
        }
        public LayoutFieldCollection SelectedFields
        {
            get 
            {
                if (_fieldsCollection == null)
                {
                    _fieldsCollection = new LayoutFieldCollection(_selectedFields);
                }
                return _fieldsCollection; 
            }
            set 
            { 
                // Changing the returned collection in place does not update _selectedFields or
                // raise a change; only assigning a collection here does that.
                _fieldsCollection = value;
                string newvalue = value.ToString();
                if (newvalue != _selectedFields) 
                {
                    _selectedFields = newvalue;
                    PropertyHasChanged("SelectedFields");
                } 
            }
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
        }

        /// <summary>
        /// Returns the first layout with this exact name, or null, and closes the reader in both
        /// cases.
        /// </summary>
        public static ScreenLayout GetByName(string name)
        {
            DbParameter[] parameters = new DbParameter[] { Common.CurrentDataProvider.CreateParameter("@Name", name) };
            IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM ScreenLayout WHERE Name = @Name", parameters);
            
            if (dr.Read())
            {
                ScreenLayout result = new ScreenLayout();
                result.Fill(dr);
                dr.Close();
                return result;
            }
            dr.Close();
            return null;
        }
    }
}
