/*
 * Represents a category that groups fields for one CategoryClass. It tracks property changes
 * through PropertyHasChanged and applies length rules to Name and Description. Static loaders read
 * FieldCategory rows, and in some cases their Field rows, through Common.CurrentDataProvider, then
 * pass the results to Fill or FillAll on a new collection or object. Two fixed GUIDs mark the
 * default categories: GetEpisodeDefault and GetSessionDefault fetch them by GUID, and CanDelete
 * refuses to delete them.
 */
using System;
using System.Data;
using System.Data.Common;

using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using static FENRERA.Data.BusinessObjects.Validation.CommonRules;

namespace PeldaRix.BLL
{
	[Serializable]
	public class FieldCategoryCollection : BusinessList<FieldCategory>
	{
	}
	
	[Serializable]
	public class FieldCategory : BusinessObject<FieldCategory>
	{
		#region Data Members
		
		private int _fieldCategoryID;
		private CategoryClass _categoryClass = CategoryClass.Episode;
		private string _name = String.Empty;
		private string _description;
		/// <summary>
		/// Each new instance gets a fresh GUID, so it never equals either default GUID and
		/// CanDelete returns true for a newly constructed category.
		/// </summary>
		private Guid _fieldCategoryGUID = Guid.NewGuid();
		private FieldCollection _fields = new FieldCollection();
		/// <summary>
		/// Fixed GUIDs of the two default categories. CanDelete, GetEpisodeDefault and
		/// GetSessionDefault all compare against these values.
		/// </summary>
		private static readonly Guid patientDefault = new Guid("{EBADDCE1-7EEF-4928-8252-17E612C09317}");
		private static readonly Guid sessionDefault = new Guid("{045382F8-2BC0-49CA-95E0-016274BE7013}");
		#endregion
		#region Overrides
		public override object GetPrimaryKey()
		{
			return _fieldCategoryID;
		}
		#endregion
		#region Constructors
		public FieldCategory()
		{
		}
		#endregion
		#region Properties
		public int FieldCategoryID
		{
			get
			{
				return _fieldCategoryID;
			}
		}
		public CategoryClass CategoryClass
		{
			get
			{
				return _categoryClass;
			}
			set
			{
				// Assigning the value the property already holds returns without calling
				// PropertyHasChanged.
				if (value != this._categoryClass)
				{
					_categoryClass = value;
					PropertyHasChanged("CategoryClass");
				}
			}
		}
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				if (value != this._name)
				{
					_name = value;
					PropertyHasChanged("Name");
				}
			}
		}
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				if (value != this._description)
				{
					_description = value;
					PropertyHasChanged("Description");
				}
			}
		}
		public Guid FieldCategoryGUID
		{
			get
			{
				return _fieldCategoryGUID;
			}
		}
		public FieldCollection Fields
		{
			get
			{
				return _fields;
			}
		}
		/// <summary>
		/// Edits to the child Fields collection count as changes to the category, so the object
		/// reports dirty even when only a field changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _fields.IsDirty;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// determines if the object can be deleted.
		/// </summary>
		/// <returns>if master field category, returns false, else true</returns>
		public bool CanDelete()
		{
			// Only the GUID is compared, not the ID or name, so a default category stays protected
			// whatever its name is changed to.
			if (_fieldCategoryGUID == FieldCategory.patientDefault || _fieldCategoryGUID == FieldCategory.sessionDefault)
				return false;
			else
				return true;
		}
		#endregion
		#region Validation
		protected override void AddBusinessRules()
		{
			// Name is capped at 50 characters and Description at 100.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("Name", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new MaxLengthRuleArgs("Description", 100));
		}
		#endregion
		#region Statics
		public static FieldCategoryCollection GetByClass(CategoryClass categoryClass)
		{
			DbParameter[] parameters = new DbParameter[1];
			// Enum.Format with "d" yields the underlying value as decimal text, for example "2"
			// for a member valued 2, which Convert.ToInt32 turns back into the integer
			// CategoryClassID.
			parameters[0] = Common.CurrentDataProvider.CreateParameter("@CategoryClassID", Convert.ToInt32(Enum.Format(typeof(CategoryClass), categoryClass, "d")));
			IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, @"SELECT * FROM FieldCategory WHERE CategoryClassID = @CategoryClassID", parameters);
			FieldCategoryCollection fieldCategories = new FieldCategoryCollection();
			// Only FieldCategory rows are read here; unlike GetAllByClass, no Field rows are
			// fetched.
			fieldCategories.Fill(reader);
			reader.Close();
			return fieldCategories;
		}
		public static FieldCategoryCollection GetAllByClass(CategoryClass categoryClass)
		{
			DbParameter[] parameters = new DbParameter[1];
			parameters[0] = Common.CurrentDataProvider.CreateParameter("@CategoryClassID", Convert.ToInt32(Enum.Format(typeof(CategoryClass), categoryClass, "d")));
			// Two result sets come back in one batch: the categories of the class, then the fields
			// belonging to those categories ordered by DisplayOrder. FillAll receives both tables.
			DataSet dataSet = Common.CurrentDataProvider.ExecuteDataSet(@"SELECT * FROM FieldCategory WHERE CategoryClassID = @CategoryClassID;
        SELECT * FROM Field WHERE FieldCategoryID IN (SELECT FieldCategoryID FROM FieldCategory WHERE CategoryClassID = @CategoryClassID) ORDER BY DisplayOrder", parameters);
			FieldCategoryCollection fieldCategories = new FieldCategoryCollection();
			fieldCategories.FillAll(dataSet);
			return fieldCategories;
		}
		public static FieldCategoryCollection GetAll()
		{
			// Loads every category and every field, with no filter and no ordering.
			DataSet dataSet = Common.CurrentDataProvider.ExecuteDataSet(@"SELECT * FROM FieldCategory; SELECT * FROM Field");
			FieldCategoryCollection fieldCategories = new FieldCategoryCollection();
			fieldCategories.FillAll(dataSet);
			return fieldCategories;
		}
		public static FieldCategory GetByGuid(Guid fieldCategoryGuid)
		{
			DbParameter[] parameters = new DbParameter[1];
			parameters[0] = Common.CurrentDataProvider.CreateParameter("@FieldCategoryGUID", fieldCategoryGuid);
			// The second query joins on the GUID, so it returns only the fields of the matched
			// category.
			DataSet dataSet = Common.CurrentDataProvider.ExecuteDataSet(@"SELECT * FROM FieldCategory WHERE FieldCategoryGUID = @FieldCategoryGUID; 
        SELECT Field.* FROM Field INNER JOIN FieldCategory ON Field.FieldCategoryID = FieldCategory.FieldCategoryID WHERE FieldCategory.FieldCategoryGUID = @FieldCategoryGUID", parameters);
			// An unknown GUID leaves the first table empty and the method returns null, so callers
			// of the default getters must handle null.
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				FieldCategory fieldCategory = new FieldCategory();
				fieldCategory.FillAll(dataSet);
				return fieldCategory;
			}
			else
			{
				return null;
			}
		}
		public static FieldCategory GetEpisodeDefault()
		{
			// Looks up the patientDefault GUID.
			return GetByGuid(FieldCategory.patientDefault);
		}
		public static FieldCategory GetSessionDefault()
		{
			return GetByGuid(FieldCategory.sessionDefault);
		}
		#endregion
	}
}
