using System;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    /// <summary>
    /// Custom fields, e.g. the fields of a FieldCategory.
    /// </summary>
    [Serializable]
    public class FieldCollection : BusinessList<Field>
    {
    }
}
