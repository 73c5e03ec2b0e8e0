// Stand-in for the tool that made the blank Jet templates: builds a new database file from a
// script of Jet statements, run through the same translator as the provider.
//   mono Jet.exe <script.sql> <new-file.dat> [password]
// Statements are separated by ';' (outside quotes); lines starting with "--" are comments. The
// target file is replaced. On an error the statement and the message are printed, the file is
// removed and the exit code is 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Jet
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono Jet.exe <script.sql> <new-file.dat> [password]");
                return 2;
            }
            string target = args[1];
            string password = args.Length > 2 ? args[2] : null;
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            OleDbConnection.CreateDatabase(target, password);
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + target;
            if (!String.IsNullOrEmpty(password))
            {
                connectionString += ";Jet OLEDB:Database Password=" + password;
            }
            string failed = null;
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = (OleDbTransaction)connection.BeginTransaction())
                {
                    foreach (string statement in SplitScript(File.ReadAllText(args[0])))
                    {
                        try
                        {
                            using (OleDbCommand command = new OleDbCommand(statement, connection))
                            {
                                command.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex)
                        {
                            failed = statement + Environment.NewLine + ex.Message;
                            break;
                        }
                    }
                    if (failed == null)
                    {
                        transaction.Commit();
                    }
                }
            }
            if (failed != null)
            {
                File.Delete(target);
                Console.Error.WriteLine(failed);
                return 1;
            }
            return 0;
        }

        internal static List<string> SplitScript(string script)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            char quote = '\0';
            foreach (string line in script.Replace("\r\n", "\n").Split('\n'))
            {
                if (quote == '\0' && line.TrimStart().StartsWith("--"))
                {
                    continue;
                }
                foreach (char c in line)
                {
                    if (quote != '\0')
                    {
                        if (c == quote)
                        {
                            quote = '\0';
                        }
                    }
                    else if (c == '\'' || c == '"')
                    {
                        quote = c;
                    }
                    else if (c == ';')
                    {
                        Add(statements, current);
                        continue;
                    }
                    current.Append(c);
                }
                current.Append('\n');
            }
            Add(statements, current);
            return statements;
        }

        private static void Add(List<string> statements, StringBuilder current)
        {
            if (current.ToString().Trim().Length > 0)
            {
                statements.Add(current.ToString());
            }
            current.Clear();
        }
    }
}
