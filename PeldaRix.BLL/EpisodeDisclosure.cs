/*
 * Defines a disclosure record with change-tracked properties and length rules, and a list type
 * that gathers recipients. Each property setter stores the new value and calls PropertyHasChanged
 * with the property's name only when the value differs from the stored one, so reassigning the
 * same value reports nothing. AddBusinessRules registers a maximum-length rule for each of the
 * eight string properties, keyed by the same names the setters report.
 * EpisodeDisclosureCollection.ToWhomList reads ToWhom from each item in the list.
 */
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using System;
using System.Collections.Specialized;

namespace PeldaRix.BLL
{

    [Serializable()]
    public class EpisodeDisclosureCollection : BusinessList<EpisodeDisclosure>
    {
        /// <summary>
        /// Builds a new StringCollection of the ToWhom values in list order and skips items whose
        /// ToWhom is null or empty. Duplicates are kept, so items with "Clinic", "" and "Clinic"
        /// give a two-entry result. An empty list gives an empty collection, not null.
        /// </summary>
        public StringCollection ToWhomList()
        {
            StringCollection ret = new StringCollection();
            foreach (EpisodeDisclosure disclosure in this)
                if (!string.IsNullOrEmpty(disclosure.ToWhom)) ret.Add(disclosure.ToWhom);
            return ret;
        }
    }
    [Serializable()]
    public class EpisodeDisclosure : BusinessObject<EpisodeDisclosure>
    {

        /// <summary>
        /// Backs both EpisodeDisclosureID and GetPrimaryKey. Nothing in this class assigns it, so
        /// on a new instance it stays 0.
        /// </summary>
        private int _episodeDisclosureID;
        private Provider _provider;
        private DateTime? _disclosureDate;
        private string _purpose;
        private string _whatDisclosed;
        private bool _isAuthorizationOnFile;
        private string _toWhom;
        private string _agencyName;
        private string _address;
        private string _city;
        private string _state;
        private string _zip;

        /// <returns>Primary Key</returns>
        public override object GetPrimaryKey()
        {
            // The int is boxed into an object, so two keys compared as objects need Equals rather
            // than ==.
            return this._episodeDisclosureID;
        }
        // Properties
        public int EpisodeDisclosureID
        {
            get
            {   
                return _episodeDisclosureID;
            }
        }

        public Provider Provider
        {
            get
            {   
                return _provider;
            }
            set
            {
                // Skipping unchanged values keeps PropertyHasChanged from firing on no-op sets.
                // For Provider, != is reference comparison unless Provider overloads the operator.
                if (value != _provider)
                {
                    _provider = value;
                    this.PropertyHasChanged("Provider");
                   }
            }
        }

        
        public DateTime? DisclosureDate
        {
            get
            {   
                return _disclosureDate;
            }
            set
            {
                // This is a lifted comparison on the nullable: null to null counts as unchanged,
                // while null to a date, or a date to null, counts as a change.
                if (value != _disclosureDate)
                {
                    _disclosureDate = value;
                    this.PropertyHasChanged("DisclosureDate");
                   }
            }
        }
        
        
        public string Purpose
        {
            get
            {   
                return _purpose;
            }
            set
            {
                // String != compares contents, so an equal string from another source counts as
                // unchanged, while null and "" count as different values.
                if (value != _purpose)
                {
                    _purpose = value;
                    this.PropertyHasChanged("Purpose");
                   }
            }
        }
        
        
        public string WhatDisclosed
        {
            get
            {   
                return _whatDisclosed;
            }
            set
            {
                if (value != _whatDisclosed)
                {
                    _whatDisclosed = value;
                    this.PropertyHasChanged("WhatDisclosed");
                   }
            }
        }
        
        
        public bool IsAuthorizationOnFile
        {
            get
            {   
                return _isAuthorizationOnFile;
            }
            set
            {
                if (value != _isAuthorizationOnFile)
                {
                    _isAuthorizationOnFile = value;
                    this.PropertyHasChanged("IsAuthorizationOnFile");
                   }
            }
        }
        
        
        public string ToWhom
        {
            get
            {   
                return _toWhom;
            }
            set
            {
                if (value != _toWhom)
                {
                    _toWhom = value;
                    this.PropertyHasChanged("ToWhom");
                   }
            }
        }
        
        
        public string AgencyName
        {
            get
            {   
                return _agencyName;
            }
            set
            {
                if (value != _agencyName)
                {
                    _agencyName = value;
                    this.PropertyHasChanged("AgencyName");
                   }
            }
        }
        
        
        public string Address
        {
            get
            {   
                return _address;
            }
            set
            {
                if (value != _address)
                {
                    _address = value;
                    this.PropertyHasChanged("Address");
                   }
            }
        }
        
        
        public string City
        {
            get
            {   
                return _city;
            }
            set
            {
                if (value != _city)
                {
                    _city = value;
                    this.PropertyHasChanged("City");
                   }
            }
        }
        
        
        public string State
        {
            get
            {   
                return _state;
            }
            set
            {
                if (value != _state)
                {
                    _state = value;
                    this.PropertyHasChanged("State");
                   }
            }
        }
        
        
        public string Zip
        {
            get
            {   
                return _zip;
            }
            set
            {
                if (value != _zip)
                {
                    _zip = value;
                    this.PropertyHasChanged("Zip");
                   }
            }
        }
        
        /// <summary>
        /// Sets basic business rule validations for the class.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // The names in these strings must stay in step with the property names and with the
            // names the setters pass to PropertyHasChanged. Purpose, WhatDisclosed and Address are
            // limited to 150, AgencyName to 100, and ToWhom, City, State and Zip to 50. Provider,
            // DisclosureDate and IsAuthorizationOnFile get no rule here.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Purpose", 150));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("WhatDisclosed", 150));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ToWhom", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AgencyName", 100));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Address", 150));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("City", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("State", 50));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Zip", 50));
        }

        
    }
}
