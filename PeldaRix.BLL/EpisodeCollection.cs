/*
 * A serializable BusinessList of Episode objects, with no members of its own.
 */
using System;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    [Serializable]
    public class EpisodeCollection : BusinessList<Episode>
    {
    }
}
