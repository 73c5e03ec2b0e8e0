/*
 * Typed list of EpisodeInsurance items, as returned by EpisodeInsurance.GetByEpisodeID and walked
 * in FewerThanXRemainingSessions.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data.Common;

namespace PeldaRix.BLL
{
    [Serializable]
    public class EpisodeInsuranceCollection : BusinessList<EpisodeInsurance>
    {

    }
}
