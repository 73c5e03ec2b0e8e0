using System;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    /// <summary>
    /// The items of a patient filter, saved with their PatientFilter.
    /// </summary>
    [Serializable]
    public class FilterItemCollection : BusinessList<FilterItem>
    {
    }
}
