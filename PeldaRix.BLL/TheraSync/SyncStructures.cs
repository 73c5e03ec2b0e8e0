/*
 * Enumerations used by the sync code; SyncAction.Add shares Transfer's value, so the two compare
 * equal and can't be told apart.
 */
using PeldaRix.BLL.Library;

namespace PeldaRix.BLL.TheraSync
{
    #region Enums

    public enum UpdateLocation
    {
        External, 
        Peldarix,
        NotSet
    }

    public enum CompareBy
    {
        Primary,
        Alternate,
        Both
    }

    public enum SyncAction
    {
        Transfer,
        Delete,
        NoChange,
        Add = Transfer
    }

    #endregion



}
