/*
 * Links an outcome criterion to either an episode or a patient filter, stored by ID and type. It
 * works out the linked item's display name on first request.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;

namespace PeldaRix.BLL
{
	[Serializable]
	public class OutcomeCriteriaEpisode : BusinessObject<OutcomeCriteriaEpisode>
	{
		private int _outcomeCriteriaEpisodeID;
		private int _objectID;
		private ObjectType _objectType;
		[Column(false)]
		private string _name;

		public override object GetPrimaryKey()
		{
			return _outcomeCriteriaEpisodeID;
		}

		public int ObjectID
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

		public ObjectType ObjectType
		{
			get { return _objectType; }		
			set
			{     
				if (value != _objectType)
				{
					_objectType = value;
					PropertyHasChanged("ObjectType");
				}
			}
		}

		/// <summary>
		/// Only loads patient filters; reading this while the type is Episode throws.
		/// </summary>
		public BaseBusinessObject Object
		{
			get
			{
				if (_objectType == ObjectType.Episode)
					throw new Exception("Invalid call to OutcomeCriteriaEpisode.Object");
				return PatientFilter.GetByID(_objectID);
			}
		}

		/// <summary>
		/// Looks the name up once, from Episode or PatientFilter depending on the type, and caches
		/// it. The ObjectID and ObjectType setters don't clear this cache.
		/// </summary>
		public string Name
		{
			get 
			{
				if (_name == null)
				{
					if (_objectType == ObjectType.Episode)
						_name = Episode.GetName(_objectID);
					else
						_name = PatientFilter.GetName(_objectID);
				}
				return _name;
			}
		}

		protected override void AddBusinessRules() 
		{
			base.AddBusinessRules();
		}
	}
}
