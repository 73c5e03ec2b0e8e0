using System;
using FENRERA.Configuration;
using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.DAL;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{

    /// <summary>
    /// This is a BiopsychosocialHistory.
    /// </summary>
    [Serializable]
    public class BiopsychosocialHistoryCollection : BusinessList<BiopsychosocialHistory>
    {}
}
