/*
 * Represents a patient row with active and template flags and a GUID, and loads single patients
 * from the Patient table by ID or GUID. New instances start active, not a template, and with a
 * freshly generated GUID.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using System.Data;
using System.Data.Common;

namespace PeldaRix.BLL
{
	[Serializable]
	public class Patient : BusinessObject<Patient>
	{
		private int _patientID;
		private bool _isActive = true;
		private bool _isTemplate = false;
		private Guid? _patientGUID = Guid.NewGuid();

		public override object GetPrimaryKey()
		{
			return _patientID;
		}

		public int PatientID
		{
			get { return _patientID; }		
		}	  

		/// <summary>
		/// Each setter here reports a change through PropertyHasChanged only when the new value
		/// differs.
		/// </summary>
		public bool IsActive
		{
			get { return _isActive; }		
			set
			{     
				if (value != _isActive)
				{
					_isActive = value;
					PropertyHasChanged("IsActive");
				}
			}
		}

		public bool IsTemplate
		{
			get { return _isTemplate; }		
			set
			{     
				if (value != _isTemplate)
				{
					_isTemplate = value;
					PropertyHasChanged("IsTemplate");
				}
			}
		}

		public Guid? PatientGUID
		{
			get { return _patientGUID; }		
			set
			{     
				if (value != _patientGUID)
				{
					_patientGUID = value;
					PropertyHasChanged("PatientGUID");
				}
			}
		}

		protected override void AddBusinessRules() 
		{
			base.AddBusinessRules();
		}

		/// <summary>
		/// Runs a parameterized query for the ID and fills a new Patient from the first row only.
		/// The reader is closed on both paths, and null is returned when no row matches.
		/// </summary>
		public static Patient GetByID(int id)
		{
			var parms = new [] {
				Common.CurrentDataProvider.CreateParameter("@PatientID", id)
			};
			IDataReader reader = Common.CurrentDataProvider.ExecuteReader(
				CommandType.Text, "SELECT * FROM Patient WHERE PatientID = @PatientID", parms);
			if (reader.Read())
			{
				Patient retVal = new Patient();
				retVal.Fill(reader);
				reader.Close();
				return retVal;
			}
			reader.Close();
			return null;
		}

		/// <summary>
		/// Same lookup as GetByID but keyed on PatientGUID; if several rows share a GUID, only the
		/// first one read is returned.
		/// </summary>
		public static Patient GetByGuid(Guid patientGuid)
		{
			var parms = new [] {
				Common.CurrentDataProvider.CreateParameter("@PatientGUID", patientGuid)
			};
			IDataReader reader = Common.CurrentDataProvider.ExecuteReader(
				CommandType.Text, "SELECT * FROM Patient WHERE PatientGUID = @PatientGUID", parms);
			if (reader.Read())
			{
				Patient retVal = new Patient();
				retVal.Fill(reader);
				reader.Close();
				return retVal;
			}
			reader.Close();
			return null;
		}
	}
}
