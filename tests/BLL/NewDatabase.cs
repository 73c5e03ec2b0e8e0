using System;
using System.IO;
using FENRERA.Configuration;
using FENRERA.Data.DataProviders;
using PeldaRix.Licensing;

namespace PeldaRix.Tests.BLL
{
    using Common = PeldaRix.BLL.Common;
    using DatabaseConnect = PeldaRix.BLL.DatabaseConnect;

    /// <summary>
    /// A new data file, connected as the current database in the Trial edition; closed and
    /// deleted on Dispose. It is made as DatabaseConnect.CreateNewFile makes one, from the blank
    /// trial database the build puts in content\ beside the program: CreateNewFile itself looks
    /// for that folder beside the test host, which is not the test's folder.
    /// </summary>
    internal sealed class NewDatabase : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "peldarix-newdb-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// prepare, when given, changes the file before it is opened.
        /// </summary>
        public NewDatabase(Action<AccessDataProvider> prepare = null)
        {
            Directory.CreateDirectory(_folder);
            ConfigurationManager.AppName = "PeldaRix.Tests";
            RegistrationHelper.LicensePath = Path.Combine(_folder, "Peldarix.lic");
            Common.OverrideEditionCode = null;
            Common.ResetLicense();
            Common.SetEditionMode();
            Common.CurrentProvider = null;
            DatabaseConnect.CloseConnection();

            string fileName = Path.Combine(_folder, "Test.dat");
            File.Copy(ContentFile("TSEmptyTrial.dat"), fileName);
            // The file asks for the program's version at least; the test host has its own.
            AccessDataProvider file = new AccessDataProvider("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Persist Security Info=False");
            file.ExecuteCommand("UPDATE Setting SET [Value] = '0.0.0.0' WHERE [Section] = 'General' AND [Entry] = 'MinimumEXEVersion'");
            if (prepare != null)
            {
                prepare(file);
            }
            file.CloseConnection();
            string error;
            if (!DatabaseConnect.ConnectToFile(fileName, out error))
            {
                throw new InvalidOperationException(error);
            }
            Common.CurrentDataProvider.ClearLookups();
        }

        /// <summary>
        /// A file of the program's content folder, as built beside the tests.
        /// </summary>
        public static string ContentFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "content", name);
        }

        /// <summary>
        /// Runs an insert and returns the new row's key.
        /// </summary>
        public int Insert(string sql, params object[] values)
        {
            Execute(sql, values);
            return Convert.ToInt32(Common.CurrentDataProvider.ExecuteScalar("SELECT @@IDENTITY"));
        }

        /// <summary>
        /// Runs a command; values are bound to @p0, @p1 ... in order.
        /// </summary>
        public void Execute(string sql, params object[] values)
        {
            System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                parameters[i] = Common.CurrentDataProvider.CreateParameter("@p" + i, values[i]);
            }
            Common.CurrentDataProvider.ExecuteCommand(sql, parameters);
        }

        public void Dispose()
        {
            DatabaseConnect.CloseConnection();
            Directory.Delete(_folder, true);
        }
    }
}
