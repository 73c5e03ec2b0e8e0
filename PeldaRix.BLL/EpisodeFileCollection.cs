/*
 * Serializable BusinessList of EpisodeFile items that adds no members of its own.
 */
#region Usings

using System;
using FENRERA.Data.BusinessObjects;

#endregion

namespace PeldaRix.BLL
{
    [Serializable]
    public class EpisodeFileCollection : BusinessList<EpisodeFile>
    {
    }
}
