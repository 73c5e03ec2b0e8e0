/*
 * Adds an extension that gives an episode a six-digit IDNumber from a stored counter, and declares
 * a name/int pair.
 */
using FENRERA.Configuration;
using PeldaRix.Common;
using System.Data;

namespace PeldaRix.BLL
{
    public static class EpisodeExtensions
    {
        public static void AutoGenerateIdNumber(this Episode episode, bool overwriteIfAlreadyExists = false)
        {
            // Runs only when overwriting is requested or the IDNumber is null, empty or
            // whitespace, and then only if the Episode setting turns generation on.
            if (overwriteIfAlreadyExists || string.IsNullOrWhiteSpace(episode.IDNumber))
            {
                var setting = new Setting("Setting");
                if (setting.GetValue("Episode", "Auto Generate Id Number", false))
                {
                    var noMore = true;
                    int nextIdNumber = setting.GetValue("Episode", "Next Id Number", 1);
                    // "000000" pads to six digits, so 42 becomes "000042", while values above
                    // 999999 print with more digits.
                    var idNumber = nextIdNumber.ToString("000000");
                    // Queries the Episode table for each candidate and advances until no row
                    // matches, so noMore is true while a match exists. With a stored 5 and
                    // existing 000005 and 000006, it assigns 000007 and saves 8.
                    while (noMore)
                    {
                        var query = "SELECT * FROM Episode WHERE IDNumber = @IDNumber";
                        var results = Common.CurrentDataProvider
                            .ExecuteDataSet(query, Common.CurrentDataProvider.CreateParameter("@IDNumber", idNumber));

                        noMore = results.Tables[0].Rows.Count > 0; 

                        if (noMore)
                        {
                            nextIdNumber++;
                            idNumber = nextIdNumber.ToString("000000");
                        }
                    }
                    episode.IDNumber = nextIdNumber.ToString("000000");
                    nextIdNumber++;
                    setting.SetValue("Episode", "Next Id Number", nextIdNumber);
                }
            }
        }
    }

    public struct NameAndValue
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }
}
