/*
 * Models a team of providers, keyed by _teamID and also identified by a GUID, with its members
 * held in a provider collection tied to the ProviderTeam link table. Each static loader runs a
 * two-statement batch, team rows first and then provider rows joined to ProviderTeam, and passes
 * the data set to FillAll. GetByID and GetByGuid return null when no team row matches.
 * ProviderIsMember checks membership against the database rather than the loaded Providers list,
 * and IsDirty also counts changes in that list.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using PeldaRix.Common;
using System.Data;
using System.Data.Common;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class TeamCollection : BusinessList<Team>
    { }

    [Serializable()]
    public class Team : BusinessObject<Team>
    {
        #region Fields (private)
        private int _teamID;
        private string _description;
        /// <summary>
        /// A new Team gets a fresh GUID when it is constructed, so TeamGUID has a value before the
        /// row is ever saved. The setter can replace it.
        /// </summary>
        private Guid _teamGUID = Guid.NewGuid();
        [ManyToMany("ProviderTeam")]
        private ProviderCollection _providers = new ProviderCollection(true);
        #endregion


        #region Properties (public)
        public override object GetPrimaryKey() { return _teamID; }
        public int TeamID
        {
            get { return _teamID; }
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

        public Guid TeamGUID
        {
            get { return _teamGUID; }
            set
            {
                if (value != _teamGUID)
                {
                    _teamGUID = value;
                    PropertyHasChanged("TeamGUID");
                }
            }
        }

        public ProviderCollection Providers
        { get { return _providers; } }
        #endregion


        #region Properties (public, overidden)
        public override bool IsDirty
        {
            get { return base.IsDirty || _providers.IsDirty; }
        }
        #endregion


        #region Methods (public)
        /// <summary>
        /// Asks ProviderTeam directly for a row holding this team's ID and the provider's ID, and
        /// returns whether the reader yields at least one row. Unsaved changes to Providers are
        /// therefore not seen. provider must not be null, and a team whose _teamID is still 0 is
        /// looked up as TeamID 0.
        /// </summary>
        public bool ProviderIsMember(Provider provider)
        {
            string sql = "SELECT ProviderID FROM ProviderTeam WHERE TeamID = @TeamID AND ProviderID = @ProviderID";
            DbParameter[] parameters = new DbParameter[2];
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@TeamID", this._teamID);
            parameters[1] = Common.CurrentDataProvider.CreateParameter("@ProviderID", provider.ProviderID);
            DbDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parameters);
            bool isMember = reader.Read();
            reader.Close();
            return isMember;
        }
        #endregion


        #region Business Rules
        /// <summary>
        /// Description is registered as required and is capped at 100 characters, so 101 characters
        /// fails the length rule.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(CommonRules.StringRequired, "Description");
            ValidationRules.AddRule(CommonRules.StringMaxLength,
              new CommonRules.MaxLengthRuleArgs("Description", 100));
        }
        #endregion


        #region Methods (public, static)
        /// <summary>
        /// Loads every team, ordered by Description, plus every provider membership in one round
        /// trip. The second set adds ProviderTeam.TeamID to each provider's columns, which is the
        /// value that links a provider row to a team, so a provider in two teams appears twice.
        /// </summary>
        public static TeamCollection GetAll()
        {
            DataSet data = Common.CurrentDataProvider.ExecuteDataSet(
              "SELECT * FROM Team ORDER BY Description;" + @"
        SELECT Provider.*, ProviderTeam.TeamID FROM Provider INNER JOIN ProviderTeam ON Provider.ProviderID = ProviderTeam.ProviderID ORDER BY Provider.LastName, Provider.FirstName");

            TeamCollection groups = new TeamCollection();
            groups.FillAll(data);
            return groups;
        }

        public static Team GetByID(int id)
        {
            DbParameter[] parameters = new DbParameter[1];
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@TeamID", id);

            DataSet data = Common.CurrentDataProvider.ExecuteDataSet(
              "SELECT * FROM Team WHERE TeamID = @TeamID;" + @"
        SELECT Provider.*, ProviderTeam.TeamID FROM Provider INNER JOIN ProviderTeam ON Provider.ProviderID = ProviderTeam.ProviderID
        WHERE ProviderTeam.TeamID = @TeamID", parameters);

            // Table 0 is the team row. When it is empty, null is returned instead of an empty
            // Team.
            if (data.Tables[0].Rows.Count > 0)
            {
                Team group = new Team();
                group.FillAll(data);
                return group;
            }
            else
                return null;
        }

        public static Team GetByGuid(Guid teamGuid)
        {
            DbParameter[] parameters = new DbParameter[1];
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@TeamGUID", teamGuid);

            DataSet data = Common.CurrentDataProvider.ExecuteDataSet(
              "SELECT * FROM Team WHERE TeamGUID = @TeamGUID;" + @"
        SELECT Provider.*, ProviderTeam.TeamID FROM Provider INNER JOIN ProviderTeam ON Provider.ProviderID = ProviderTeam.ProviderID
        WHERE ProviderTeam.TeamID IN (SELECT Team.TeamID FROM Team WHERE TeamGUID = @TeamGUID)", parameters);

            if (data.Tables[0].Rows.Count > 0)
            {
                Team group = new Team();
                group.FillAll(data);
                return group;
            }
            else
                return null;
        }
        #endregion
    }
}
