/*
 * Exports a database to a bacpac file, or imports one back, through the DacFx services over a
 * SQL-authenticated connection. Both methods build the same connection string, write every service
 * progress message to the console, then run the operation, blocking until it ends.
 */
using System;
using Microsoft.SqlServer.Dac;
using System.Data.SqlClient;

namespace PeldaRix.BLL.Library
{
    public class Azure
    {
        public static void Backup(string server, string uid, string password, string database, string filePath)
        {
            DacServices dacServices = new DacServices(BuildConnectionString(server, uid, password));

            dacServices.Message += (sender, e) =>
            {
                System.Console.WriteLine(e.Message.ToString());
            };


            dacServices.ExportBacpac(filePath, database);
        }


        public static void Restore(string server, string uid, string password, string database, string filePath)
        {
            DacServices dacServices = new DacServices(BuildConnectionString(server, uid, password));

            dacServices.Message += (sender, e) =>
            {
                System.Console.WriteLine(e.Message.ToString());
            };

            BacPackage bacpac = BacPackage.Load(filePath);

            dacServices.ImportBacpac(bacpac, database);
        }

        private static string BuildConnectionString(string server, string uid, string password)
        {
            var builder = new SqlConnectionStringBuilder();
            // Null arguments become empty strings, since the builder's setters reject null; the
            // string names no database, which each operation takes separately.
            builder.DataSource = server ?? string.Empty;
            builder.UserID = uid ?? string.Empty;
            builder.Password = password ?? string.Empty;
            return builder.ConnectionString;
        }

    }
}
