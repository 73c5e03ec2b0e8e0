/*
 * Links a provider to a group session along with an OutlookLinkID string, and fetches the
 * provider's name on demand. Setters raise a change notification only when the value actually
 * differs. SessionProviderCollection adds nothing to its base list.
 */
namespace PeldaRix.BLL
{
    using System;
    using FENRERA.Data.BusinessObjects;

    [Serializable]
    public class SessionProviderCollection : BusinessList<SessionProvider>
    {
    }

    public class SessionProvider : BusinessObject<SessionProvider>
    {
        private int _sessionProviderID;
        private int _groupSessionID;
        private int _providerID;
        private string _outlookLinkID;

        /// <summary>
        /// Holds the cached result for ProviderName; no property setter writes it.
        /// </summary>
        [Column(false)]
        private string _providerName;

        /// <summary>
        /// SessionProviderID is the key, and it has no public setter.
        /// </summary>
        public override object GetPrimaryKey() => this._sessionProviderID;

        public int SessionProviderID => _sessionProviderID;

        public int GroupSessionID
        {
            get { return this._groupSessionID; }
            set
            {
                if (value != this._groupSessionID)
                {
                    this._groupSessionID = value;
                    this.PropertyHasChanged("GroupSessionID");
                }
            }
        }

        public int ProviderID
        {
            get { return this._providerID; }
            set
            {
                if (value != this._providerID)
                {
                    this._providerID = value;
                    this.PropertyHasChanged("ProviderID");
                }
            }
        }

        public string OutlookLinkID
        {
            get { return this._outlookLinkID; }
            set
            {
                if (value != this._outlookLinkID)
                {
                    this._outlookLinkID = value;
                    this.PropertyHasChanged("OutlookLinkID");
                }
            }
        }

        public string ProviderName
        {
            get
            {
                // The name is looked up only when a provider is assigned and nothing is cached
                // yet. A null lookup result leaves the cache empty, so the next read queries
                // again. Changing ProviderID later does not clear an existing cached name.
                if (this.ProviderID != 0 && _providerName == null)
                {
                    this._providerName = Provider.GetName(this._providerID);
                }

                return this._providerName;
            }
        }
    }
}
