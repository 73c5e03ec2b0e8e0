/*
 * Pairs one local record with its counterpart from the external application and compares them
 * property by property through reflection, recording each difference as a PropertyMismatch that
 * carries an update location. A caller sets PeldarixItem and ExternalItem and calls
 * DifferenceCheck to fill PropertyMismatches. It may then change the locations, either for all
 * mismatches through UpdateLocation or one by one. TransferToLocal then copies external values
 * marked for the local side onto PeldarixItem and, for new links, checks the external ID and
 * copies it across.
 */
using System;
using System.Data;
using System.Reflection;

using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL.TheraSync
{
	public class SyncLink<T> where T : BusinessObject<T, int>, new()
	{
		SyncObjectBase<T> _peldarixItem;
		SyncObjectBase<T> _externalItem;
		bool _isNew;
		PropertyMismatchCollection _propertyMismatches = new PropertyMismatchCollection();

		#region Public Properties

		public SyncObjectBase<T> PeldarixItem
		{
			get { return _peldarixItem; }
			set { _peldarixItem = value; }
		}

		public SyncObjectBase<T> ExternalItem
		{
			get { return _externalItem; }
			set { _externalItem = value; }
		}

		public bool IsNew
		{
			get { return _isNew; }
			set { _isNew = value; }
		}

		public PropertyMismatchCollection PropertyMismatches
		{
			get { return _propertyMismatches; }
			set { _propertyMismatches = value; }
		}

		/// <summary>
		/// The getter returns the location shared by every mismatch, or NotSet when there are none
		/// or they disagree. For example, three External mismatches give External, and two External
		/// with one Peldarix give NotSet. The setter overwrites each mismatch, so with an empty
		/// list it changes nothing and the getter still reports NotSet.
		/// </summary>
		public BLL.TheraSync.UpdateLocation UpdateLocation
		{
			get
			{
				if (_propertyMismatches.Count == 0)
				{
					return BLL.TheraSync.UpdateLocation.NotSet;
				}
				else
				{
					BLL.TheraSync.UpdateLocation value = _propertyMismatches[0].UpdateLocation;
					foreach (PropertyMismatch item in _propertyMismatches)
					{
						if (item.UpdateLocation != value)
						{
							return BLL.TheraSync.UpdateLocation.NotSet;
						}
					}
					return value;
				}
			}
			set
			{
				foreach (PropertyMismatch item in _propertyMismatches)
				{
					item.UpdateLocation = value;
				}
			}
		}
		#endregion

		#region Public Methods

		public int UpdateLocationCount(UpdateLocation location)
		{
			int result = 0;
			foreach (PropertyMismatch item in _propertyMismatches)
			{
				if (item.UpdateLocation == location)
				{
					result++;
				}
			}
			return result;
		}

		/// <summary>
		/// Only public instance properties declared on T itself are compared, not inherited ones,
		/// and ExternalID and read-only properties are skipped. New mismatches are appended without
		/// clearing the list, so each call adds its findings again.
		/// </summary>
		public void DifferenceCheck()
		{
			PropertyInfo[] propertyList = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
			foreach (PropertyInfo item in propertyList)
			{
				if (item.Name != "ExternalID" && item.CanWrite)
				{
					object peldarixValue = item.GetValue(_peldarixItem, null);
					object externalValue = item.GetValue(_externalItem, null);
					// A null local value becomes "" so that ToString and Equals can be called on
					// it. A null external value skips the property entirely, so it never produces
					// a mismatch.
					if (peldarixValue == null)
					{
						peldarixValue = "";
					}
					if (externalValue != null)
					{
						PropertyMismatch mismatch = null;
						// Provider and axis lookups are compared with Equals and kept as objects
						// in the Lookup fields rather than as text.
						if (item.PropertyType == typeof(ProviderSync) ||
							item.PropertyType == typeof(AxisSyncCollection))
						{
							if (!peldarixValue.Equals(externalValue))
							{
								mismatch = new PropertyMismatch();
								mismatch.PeldarixLookup = peldarixValue;
								mismatch.ExternalLookup = externalValue;
							}
						}
						else
						{
							bool valuesTheSame = true;
							// Phone properties match when their letters and digits agree, ignoring
							// case, so "(555) 123-4567" and "555.123.4567" both reduce to
							// "5551234567" and count as the same.
							if (item.Name.EndsWith("Phone"))
							{
								valuesTheSame = IsSamePhone(peldarixValue.ToString(), externalValue.ToString());
							}
							else
							{
								// Other values are compared as text with CR and LF removed and
								// ends trimmed, so "Main St\r\n" equals " Main St".
								valuesTheSame = IsSameText(peldarixValue.ToString(), externalValue.ToString());
							}
							if (!valuesTheSame)
							{
								mismatch = new PropertyMismatch();
								mismatch.PeldaRixValue = General.XMLValue(item.Name, peldarixValue);
								mismatch.ExternalValue = General.XMLValue(item.Name, externalValue);
							}
						}
						if (mismatch != null)
						{
							mismatch.FieldName = item.Name;
							// The starting location comes from the static default of the
							// collection type matching T, which SyncProcess.LoadAndAnalyze sets
							// from settings. For any other T the mismatch keeps its initial
							// location.
							if (typeof(T) == typeof(SessionSync))
							{
								mismatch.UpdateLocation = SessionSyncCollection.DefaultUpdateLocation;
							}
							else if (typeof(T) == typeof(ProviderSync))
							{
								mismatch.UpdateLocation = ProviderSyncCollection.DefaultUpdateLocation;
							}
							else if (typeof(T) == typeof(EpisodeSync))
							{
								mismatch.UpdateLocation = EpisodeSyncCollection.DefaultUpdateLocation;
							}
							_propertyMismatches.Add(mismatch);
						}
					}
				}
			}
		}

		bool IsSameText(string value1, string value2)
		{
			value1 = value1.Replace("\r", "");
			value1 = value1.Replace("\n", "");
			value2 = value2.Replace("\r", "");
			value2 = value2.Replace("\n", "");

			return value1.Trim() == value2.Trim();
		}

		bool IsSamePhone(string value1, string value2)
		{
			string v1 = "";
			foreach (char character in value1)
			{
				if (Char.IsLetterOrDigit(character))
				{
					v1 += character.ToString();
				}
			}
			string v2 = "";
			foreach (char character in value2)
			{
				if (Char.IsLetterOrDigit(character))
				{
					v2 += character.ToString();
				}
			}

			return v1.ToLower() == v2.ToLower();
		}

		/// <summary>
		/// Only mismatches marked Peldarix are applied. A text value that is empty sets the
		/// property to null, and any other text is converted to the property's type with
		/// General.ConvertValue. Lookup mismatches are handled only when no text value was
		/// recorded.
		/// </summary>
		public void TransferToLocal()
		{
			foreach (PropertyMismatch item in _propertyMismatches)
			{
				if (item.UpdateLocation == BLL.TheraSync.UpdateLocation.Peldarix)
				{
					PropertyInfo thisProperty = typeof(T).GetProperty(item.FieldName);
					if (item.ExternalValue != null)
					{
						if (item.ExternalValue.Length == 0)
						{
							thisProperty.SetValue(PeldarixItem, null, null);
						}
						else
						{
							object value = General.ConvertValue(thisProperty.PropertyType, item.ExternalValue);
							thisProperty.SetValue(PeldarixItem, value, null);
						}
					}
					else if (item.ExternalLookup != null)
					{
						if (thisProperty.PropertyType == typeof(ProviderSync))
						{
							// An empty local lookup (stored as "" by DifferenceCheck) sets the
							// property to null. Otherwise the external provider's ExternalID is
							// searched in the collection the local provider belongs to, so the
							// assigned provider is a local instance.
							if (item.PeldarixLookup.ToString().Length == 0)
							{
								thisProperty.SetValue(PeldarixItem, null, null);
							}
							else
							{
								ProviderSyncCollection providers = (ProviderSyncCollection)((ProviderSync)item.PeldarixLookup).Parent;
								ProviderSync provider = providers.FindByExternalID(((ProviderSync)item.ExternalLookup).ExternalID);
								thisProperty.SetValue(PeldarixItem, provider, null);
							}
						}
						else if (thisProperty.PropertyType == typeof(AxisSyncCollection))
						{
							((AxisSyncCollection)item.ExternalLookup).BeenUpdated = true;
							thisProperty.SetValue(PeldarixItem, item.ExternalLookup, null);
						}
					}
				}
			}
			// The duplicate check runs before ExternalID is copied, so a conflict throws while
			// PeldarixItem still has its old ID.
			if (IsNew)
			{
				ExternalIDCheck(ExternalItem.ExternalID);
				PeldarixItem.ExternalID = ExternalItem.ExternalID;
			}
		}

		/// <summary>
		/// The query runs only when the item's type carries both PrimaryKeyAttribute and
		/// TableAttribute. It counts other rows with the same ExternalID, doubling single quotes
		/// and treating null as ''. For example, table Session, key SessionID, item key 42 and
		/// episode 7 give: SELECT Count(*) FROM [Session] WHERE SessionID &lt;&gt; 42 AND
		/// ExternalID = 'x' AND EpisodeID = 7. A count above zero throws.
		/// </summary>
		void ExternalIDCheck(string externalId)
		{
			Type type = PeldarixItem.GetType();
			string PK = null;
			string table = null;
			//Get the type's PrimaryKeyAttribute if it exists
			object[] pkArray = type.GetCustomAttributes(typeof(PrimaryKeyAttribute), true);
			if (pkArray.Length > 0)
			{
				PK = ((PrimaryKeyAttribute)pkArray[0]).PrimaryKey;
			}
			//Get the type's TableAttribute if it exists
			object[] table_attributes = type.GetCustomAttributes(typeof(TableAttribute), true);
			if (table_attributes.Length > 0)
			{
				table = ((TableAttribute)table_attributes[0]).Table;
			}
			if (PK != null && table != null)
			{
				string q = "SELECT Count(*) FROM [" + table + "] WHERE " + PK;
				q += " <> " + PeldarixItem.PrimaryKey + " AND ExternalID = '" + (externalId ?? "").Replace("'", "''") + "'";
				if (table == "Session")
				{
					// For sessions the check is limited to the parent episode, so PeldarixItem's
					// Parent must be an EpisodeSync here.
					q += " AND EpisodeID = " + Convert.ToString(((EpisodeSync)((PeldarixItem)).Parent).EpisodeID) + "";
				}
				if ((int)FENRERA.Data.DataProviders.DataProvider.CurrentDataProvider.ExecuteScalar(q) > 0)
				{
					throw new ApplicationException("There was an error updating " + table + " data.  The External ID " + externalId + " would be duplicated.");
				}
			}
		}
		#endregion
	}
}
