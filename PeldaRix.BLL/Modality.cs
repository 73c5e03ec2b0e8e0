/*
 * Maps a modality row with an integer key, a description, a CPT code and a custom flag. Queries
 * return all rows, one row by ID, or the row with the lowest ID. One GetAll overload also appends
 * an unsaved modality to the loaded list when the given description and code pair is not already
 * in it.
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
using System.Linq;

namespace PeldaRix.BLL
{
    [Serializable]
    [Lookup]
    public class Modality : BusinessObject<Modality>
    {
        #region Private Fields
        private int _modalityID;
        private string _description;
        private string _cPTCode;
        /// <summary>
        /// Defaults to false for new instances, including the one that GetAll(string, string)
        /// appends.
        /// </summary>
        private bool _isCustom;

        #endregion

        public override object GetPrimaryKey()
        {
            return _modalityID;
        }

        protected override void AddBusinessRules()
        {
            // Description may hold up to 200 characters and CPTCode up to 50.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 200));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CPTCode", 50));
        }

        #region Public Properties

        public int ModalityID
        {
            get { return _modalityID; }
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

        public string CPTCode
        {
            get { return _cPTCode; }
            set
            {
                if (value != _cPTCode)
                {
                    _cPTCode = value;
                    PropertyHasChanged("CPTCode");
                }
            }
        }
        public bool IsCustom
        {
            get { return _isCustom; }
            set
            {
                if (value != _isCustom)
                {
                    _isCustom = value;
                    PropertyHasChanged("IsCustom");
                }
            }
        }


        #endregion

        public static ModalityCollection GetAll()
        {
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM Modality");
            ModalityCollection list = new ModalityCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }

        /// <summary>
        /// Loads the same rows as the parameterless GetAll, then may add one in-memory item;
        /// nothing is written to the database.
        /// </summary>
        public static ModalityCollection GetAll(string modality, string cptCode)
        {
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM Modality");
            ModalityCollection list = new ModalityCollection();
            list.Fill(datareader);
            datareader.Close();

            // Append the modality to the list if it doesn't exist.
            if (!string.IsNullOrWhiteSpace(modality) && !list.Any(m => m.CPTCode == cptCode && m.Description == modality))
            {
                // An existing item counts as a match only if both description and CPT code match.
                // With a row ("Gait", "97116"), a call with ("Gait", "97110") still appends. A
                // null, empty or whitespace modality appends nothing, whatever cptCode is. The new
                // item's ModalityID stays at the int default of 0.
                var m = new Modality {CPTCode = cptCode, Description = modality};
                list.Add(m);
            }
            return list;
        }

        public static Modality GetByID(int ID)
        {
            // Only the first row is read; when there is no match the reader is closed and null is
            // returned.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM Modality WHERE ModalityID = " + ID.ToString());
            if (datareader.Read())
            {
                Modality item = new Modality();
                item.Fill(datareader);
                datareader.Close();
                return item;
            }
            else
            {
                datareader.Close();
                return null;
            }
        }

        public static Modality GetDefault()
        {
            // TOP 1 with ORDER BY ModalityID returns the row with the smallest ID; an empty table
            // gives null.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT TOP 1 * FROM Modality ORDER BY ModalityID");
            if (datareader.Read())
            {
                Modality item = new Modality();
                item.Fill(datareader);
                datareader.Close();
                return item;
            }
            else
            {
                datareader.Close();
                return null;
            }
        }
    }
}
