/*
 * List type that the EpisodeInfo fetch methods fill from a data reader.
 */
using System;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{

    [Serializable]
    public class EpisodeInfoCollection : BusinessList<EpisodeInfo>
    {

    }
}
