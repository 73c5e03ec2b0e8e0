/*
 * Provides a serializable list type for EpisodeEvaluation items and adds no members of its own.
 */
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using System;
using System.Data.Common;

namespace PeldaRix.BLL
{

    [Serializable()]
    public class EpisodeEvaluationCollection : BusinessList<EpisodeEvaluation>
    {

    }
}
