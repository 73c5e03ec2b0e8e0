using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="BiopsychosocialSymptom">BiopsychosocialSymptom</see> objects.
    /// </summary>
    [Serializable()]
    public class BiopsychosocialSymptomCollection : BusinessList<BiopsychosocialSymptom> {
        /// <summary>
        /// Empty list of symptoms; items are added by callers or by the data layer after
        /// construction.
        /// </summary>
        public BiopsychosocialSymptomCollection() { }
    }
}
