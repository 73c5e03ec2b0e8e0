/*
 * Maps a diagnosis row with an integer key, a code and a description, and GetAll loads the whole
 * table into a collection.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Interception;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data;
using System.Data.Common;
using FENRERA.Data.Utils;
using PeldaRix.Common;

namespace PeldaRix.BLL
{
    [Serializable]
    public class ICD9Diagnosis : BusinessObject<ICD9Diagnosis>
    {
        #region Private Fields
        private int _iCD9DiagnosisID;
        /// <summary>
        /// Starts as an empty string rather than null, so a new instance's code is not null until
        /// it is assigned, and assigning "" to it raises no change.
        /// </summary>
        private string _iCD9Code = "";
        private string _description;

        #endregion

        public override object GetPrimaryKey()
        {
            return _iCD9DiagnosisID;
        }

        protected override void AddBusinessRules()
        {
            // Adds no rules of its own, so only the rules the base class registers apply.
            base.AddBusinessRules();
        }

        #region Public Properties

        public int ICD9DiagnosisID
        {
            get { return _iCD9DiagnosisID; }
        }

        public string ICD9Code
        {
            get { return _iCD9Code; }
            set
            {
                if(value != _iCD9Code)
                {
                    _iCD9Code = value;
                    PropertyHasChanged("ICD9Code");
                }
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if(value != _description)
                {
                    _description = value;
                    PropertyHasChanged("Description");
                }
            }
        }
        #endregion

        public static ICD9DiagnosisCollection GetAll()
        {
            // Reads every row with no filter or ordering. Fill consumes the reader, and the reader
            // is closed before the list is returned.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM ICD9Diagnosis");
            ICD9DiagnosisCollection list = new ICD9DiagnosisCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }

    }
}
