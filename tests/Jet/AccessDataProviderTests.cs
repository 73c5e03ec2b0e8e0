/*
 * Exercises AccessDataProvider and the Jet ADO.NET classes against a JetTestDatabase that each
 * test opens in a using block, whose schema already has Provider, Team and ProviderTeam tables.
 * The tests cover four operations: inserting a business object and reading its whole table back,
 * running several statements in one ExecuteDataSet call, reporting a wrong password, and
 * compacting into a copy under a new password. JetProvider maps the Provider table through
 * attributes and carries one field of each column type being checked.
 */
using System;
using System.Data;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.DataProviders;
using Jet;
using Xunit;

namespace PeldaRix.Tests.Jet
{
    /// <summary>
    /// The class name does not match the table, so the table and the key column are named
    /// explicitly.
    /// </summary>
    [Table("Provider")]
    [PrimaryKey("ProviderID")]
    public class JetProvider : BusinessObject<JetProvider>
    {
        /// <summary>
        /// Each field covers a different column kind: counter, text, yes/no, GUID and decimal.
        /// </summary>
        private int _providerID;
        private string _firstName;
        private bool _isActive;
        private Guid _providerGUID;
        private decimal _hourlyRate;

        public override object GetPrimaryKey()
        {
            return _providerID;
        }

        public int ProviderID
        {
            get { return _providerID; }
        }

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public Guid ProviderGUID
        {
            get { return _providerGUID; }
            set { _providerGUID = value; }
        }

        public decimal HourlyRate
        {
            get { return _hourlyRate; }
            set { _hourlyRate = value; }
        }
    }

    public class JetProviderCollection : BusinessList<JetProvider>
    {
    }

    /// <summary>
    /// AccessDataProvider (001) running on the Jet stand-in.
    /// </summary>
    public class AccessDataProviderTests
    {
        [Fact]
        public void InsertObjectTakesItsKeyFromIdentityAndGetAllFillsJetTypes()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // Because one row already exists, the inserted object must get ProviderID 2. That
                // shows InsertObject reads back the identity the database assigned.
                db.Execute("INSERT INTO Provider (FirstName) VALUES ('Existing')");
                AccessDataProvider provider = new AccessDataProvider(db.ConnectionString);
                Guid guid = Guid.NewGuid();
                JetProvider ann = new JetProvider { FirstName = "Ann", IsActive = true, ProviderGUID = guid, HourlyRate = 80.5m };

                provider.InsertObject(ann, null, null);
                // GetAll builds the collection type given as its second argument and fills it with
                // every Provider row, so the cast is to that type.
                JetProviderCollection all = (JetProviderCollection)provider.GetAll(typeof(JetProvider), typeof(JetProviderCollection));
                provider.CloseConnection();

                // The identity follows the seeded row's 1.
                Assert.Equal(2, ann.ProviderID);
                JetProvider read = all.FindBy("ProviderID", 2);
                Assert.Equal("Ann", read.FirstName);
                Assert.True(read.IsActive);
                Assert.Equal(guid, read.ProviderGUID);
                Assert.Equal(80.5m, read.HourlyRate);
            }
        }

        [Fact]
        public void ExecuteDataSetRunsEachStatementWithTheSameParameters()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // The row is stored as ASmith but looked up as asmith, so the first statement also
                // depends on case-insensitive text comparison.
                db.Execute("INSERT INTO Provider (UserID, IsActive) VALUES ('ASmith', True)");
                db.Execute("INSERT INTO Team (Description) VALUES ('North')");
                db.Execute("INSERT INTO ProviderTeam (ProviderID, TeamID) VALUES (1, 1)");
                AccessDataProvider provider = new AccessDataProvider(db.ConnectionString);

                // Provider.LoginProvider
                string sql = "SELECT * FROM Provider WHERE UserID = @UserName AND IsActive <> 0;" +
                    @"
        SELECT Team.* FROM (ProviderTeam INNER JOIN Team ON ProviderTeam.TeamID = Team.TeamID) INNER JOIN Provider ON ProviderTeam.ProviderID = Provider.ProviderID
        WHERE UserID = @UserName;";
                // One parameter array serves both statements, since each uses @UserName. Each
                // statement's result becomes its own table, in order.
                DataSet ds = provider.ExecuteDataSet(sql, new DbParameter[] { provider.CreateParameter("@UserName", "asmith") });
                provider.CloseConnection();

                Assert.Equal(2, ds.Tables.Count);
                Assert.Equal(1, ds.Tables[0].Rows[0]["ProviderID"]);
                Assert.Equal("North", ds.Tables[1].Rows[0]["Description"]);
            }
        }

        [Fact]
        public void WrongPasswordGivesJetMessage()
        {
            using (JetTestDatabase db = new JetTestDatabase("secret"))
            {
                // Replacing only the password text keeps the rest of the connection string, so the
                // password is the only thing that is wrong.
                AccessDataProvider provider = new AccessDataProvider(db.ConnectionString.Replace("secret", "guess"));
                string message;

                // TestConnection returns false and puts the database's error text in message,
                // without throwing.
                bool connected = provider.TestConnection(out message);

                Assert.False(connected);
                Assert.Equal("Not a valid password.", message);
            }
        }

        [Fact]
        public void CompactCopiesTheDataUnderTheNewPassword()
        {
            using (JetTestDatabase db = new JetTestDatabase("old"))
            {
                db.Execute("INSERT INTO Team (Description) VALUES ('North')");
                // The copy is written beside the database file under a new name and is deleted at
                // the end.
                string copy = db.FileName + ".compact.bak";
                string copyConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + copy;

                // AccessDataProvider.CompactRepair / ChangePassword through the JRO stand-in.
                new JetEngine().CompactDatabase(db.ConnectionString, copyConnection + ";Jet OLEDB:Database Password=new");
                // Built here but opened only inside Throws below, where the copy must refuse the
                // old password.
                OleDbConnection old = new OleDbConnection(copyConnection + ";Jet OLEDB:Database Password=old");
                string description;
                // Opening the copy with the new password and reading the seeded Team row shows the
                // data came across.
                using (OleDbConnection renewed = new OleDbConnection(copyConnection + ";Jet OLEDB:Database Password=new"))
                {
                    renewed.Open();
                    description = (string)new OleDbCommand("SELECT Description FROM Team", renewed).ExecuteScalar();
                }

                Assert.Equal("Not a valid password.", Assert.Throws<OleDbException>(() => old.Open()).Message);
                Assert.Equal("North", description);
                System.IO.File.Delete(copy);
            }
        }
    }
}
