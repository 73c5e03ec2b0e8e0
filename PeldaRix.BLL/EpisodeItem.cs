/*
 * Holds free-text episode entries, each tied to a pick list. Its collection gives every newly
 * added entry the pick list for the type string it was created with.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
	[Serializable()]
	public class EpisodeItemCollection : BusinessList<EpisodeItem>
	{
		private string _pickListType;
		/// <summary>
		/// Internal constructor; the type string is kept so the AddingNew handler can look up the
		/// pick list for each new item.
		/// </summary>
		internal EpisodeItemCollection(string pickListType)
		{
			_pickListType = pickListType;
			AddingNew += EpisodeItemCollection_AddingNew;
		}

		/// <summary>
		/// Creates the item when the caller supplied none, then fills PickList from the stored
		/// type; a pick list already set on the item is left untouched.
		/// </summary>
		private void EpisodeItemCollection_AddingNew(object sender, AddingNewEventArgs e)
		{
			var newItem = (EpisodeItem)e.NewObject;
			if (newItem == null) e.NewObject = newItem = new EpisodeItem();
			if (newItem.PickList == null) newItem.PickList = PickList.GetPickList(_pickListType);
		}
	}

	[Serializable()]
	public class EpisodeItem : BusinessObject<EpisodeItem>
	{
		private int _episodeItemID;
		private PickList _pickList;
		private string _description;

		public override object GetPrimaryKey()
		{
			return _episodeItemID;
		}

		public int EpisodeItemID => _episodeItemID;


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

		public string Description
		{
			get { return _description; }
			set
			{
				if (value != _description)
				{
					_description = value;
					PropertyHasChanged("Description");
				}
			}
		}

		/// <summary>
		/// Description is capped at 255 characters; PickList has no rule here.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 255));
		}

	}
}
