/*
 * Loads the modality rows recorded for one session and exposes each row as a business object whose
 * setters report changes. LoadFromSession queries by session ID, fills a new collection from the
 * reader, and then closes the reader. SessionModality holds the key, modality and code values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    [Serializable]
    public class SessionModalityCollection : BusinessList<SessionModality>
    {
        public static SessionModalityCollection LoadFromSession(int sessionID)
        {
            DbDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
                $"SELECT * FROM SessionModality WHERE SessionID = {sessionID}");

            SessionModalityCollection coll = new SessionModalityCollection();
            coll.Fill(reader);
            // The reader must stay open until Fill has consumed it, so it is closed only after
            // filling.
            reader.Close();

            return coll;
        }
    }

    [Serializable]
    public class SessionModality : BusinessObject<SessionModality>
    {

        private int _sessionModalityID;
        public string _modality;
        private string _cPTCode;

        /// <summary>
        /// The row's SessionModalityID serves as its identity key.
        /// </summary>
        public override object GetPrimaryKey()
        {
            return _sessionModalityID;
        }

        public int SessionModalityID => _sessionModalityID;

        public string Modality
        {
            get
            {
                return _modality;
            }
            set
            {
                // Assigning the current value again raises no change notification; CPTCode behaves
                // the same way.
                if (value != _modality)
                {
                    _modality = value;
                    PropertyHasChanged("Modality");
                }
            }
        }

        public string CPTCode
        {
            get
            {
                return _cPTCode;
            }
            set
            {
                if (value != _cPTCode)
                {
                    _cPTCode = value;
                    PropertyHasChanged("CPTCode");
                }
            }
        }
    }
}
