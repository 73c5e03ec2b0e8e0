/*
 * Business object for one row of the DeletedEvent table, pairing a provider ID with a text link
 * ID. Property setters report changes to the base class, and GetByProvider loads the rows for one
 * provider into a DeletedEventCollection.
 */
using System;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class DeletedEvent : BusinessObject<DeletedEvent>
    {
        #region Member Variables

        private int _deletedEventID;
        private int _providerID;
        private string _outlookLinkID;
        #endregion

        #region Standard Methods

        public override object GetPrimaryKey()
        {
            return _deletedEventID;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Has no setter, so the key cannot be changed through this class; GetPrimaryKey returns
        /// the same field.
        /// </summary>
        public int DeletedEventID
        {
            get { return _deletedEventID; }
        }

        public int ProviderID
        {
            get { return _providerID; }
            set
            {
                // Assigning the value already held does nothing, so PropertyHasChanged runs only
                // on a real change.
                if (value != _providerID)
                {
                    _providerID = value;
                    this.PropertyHasChanged("ProviderID");
                }
            }
        }

        public string OutlookLinkID
        {
            get { return _outlookLinkID; }
            set
            {
                if (value != _outlookLinkID)
                {
                    _outlookLinkID = value;
                    this.PropertyHasChanged("OutlookLinkID");
                }
            }
        }
        #endregion

        #region Other overrides

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();            
        }

        #endregion

        #region Static Methods

        public static DeletedEventCollection GetByProvider(Provider provider)
        {
            // provider must not be null, since its ProviderID is read directly; the ID is passed
            // as a parameter rather than placed into the SQL text.
            DbParameter[] parameters = { Common.CurrentDataProvider.CreateParameter("@ProviderID", provider.ProviderID) };
            var data = Common.CurrentDataProvider.ExecuteDataSet("SELECT * FROM DeletedEvent WHERE ProviderID = @ProviderID", parameters);
            var items = new DeletedEventCollection();
            // FillAll builds the DeletedEvent items from the rows of the returned data set.
            items.FillAll(data);

            return items;
        }

        #endregion
    }
}
