/*
 * Typed list of ICD9Diagnosis objects that adds nothing to BusinessList; ICD9Diagnosis.GetAll
 * fills it.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Interception;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    public class ICD9DiagnosisCollection : BusinessList<ICD9Diagnosis>
    {
    }
}
