  


/*
 * Decides how urgently the connected database needs upgrading by comparing its version string with
 * three fixed threshold versions, each checked by its own flag.
 */
namespace PeldaRix.BLL
{
    public static partial class DatabaseUpdate
    {
        public const string MinimumDBVersion = "2020.07.16.0";
        public const string DBUpgradeVersion = "2021.04.29.0";


        public const string ImmediateDBVersion = "2015.06.27.0";

        public static bool ImmediateUpdateRequired
        {
            get
            {
                // True only when CompareVersion returns exactly -1 for the database version
                // against the threshold, and any other result gives false; the two flags below use
                // the same test.
                return DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion,ImmediateDBVersion) == -1;
            }
        }
   
        
        public static bool UpdateRequired
        {
            get
            {
                return DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, MinimumDBVersion) == -1;
            }
        }
        public static bool UpdateRecommended
        {
            get
            {
                return DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, DBUpgradeVersion) == -1;
            }
        }
    }



}
