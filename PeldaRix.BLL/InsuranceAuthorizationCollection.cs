/*
 * Typed list of InsuranceAuthorization objects with no members beyond those BusinessList provides.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Interception;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    public class InsuranceAuthorizationCollection : BusinessList<InsuranceAuthorization>
    {
    }
}
