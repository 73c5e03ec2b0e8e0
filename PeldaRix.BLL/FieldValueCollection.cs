using System;
using System.Data.Common;
using FENRERA.Data;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
	[Serializable]
	public class FieldValueCollection : BusinessList<FieldValue>
	{
		private bool _othersLoaded = false;
		/// <summary>
		/// Field values are sparse: rows exist only for fields that have a value, so the missing
		/// ones are added here in memory and the app sees one value per field of the class.
		/// </summary>
		internal void LoadOtherItems(CategoryClass categoryClass, int? objectID)
		{
			// Runs only once per collection, so later calls do not add duplicate placeholders.
			if (_othersLoaded)
				return;

			#region Special logic
			/*
			 * this is tricky, as the fieldvalue objects are sort of sparse objects
			 * fieldvalues only get created when there is a value or if the value is explicity "created"
			 * (which may not have a corresponding db object either)
			 */
			#endregion

			//take the fields
			FieldCollection fields = Field.GetByClass(categoryClass);
			
			//for each field look for it.  if cant find then create one on the fly so the app sees it
			foreach (Field f in fields)
			{
				if (FindBy("Field", f) == null)
				{
					FieldValue fv = new FieldValue();
					// With no object ID yet, the placeholders keep the default ObjectID until
					// SetObjectID assigns it after the record is saved.
					if (objectID.HasValue)
						fv.ObjectID = objectID.Value;
					fv.Field = f;
					Add(fv);
				}
			}
			_othersLoaded = true;
		}
		public FieldValue FindByName(string name)
		{
			foreach (FieldValue fv in this)
			{
				// The first match wins, and every value is assumed to have a Field set.
				if (fv.Field.Name == name)
					return fv;
			}
			return null;
		}
		public void SetObjectID(int objectID)
		{
			foreach (FieldValue fv in this)
				fv.ObjectID = objectID;
		}
	}
}
