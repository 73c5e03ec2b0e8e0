using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="CareLevel">CareLevel</see> objects.
    /// </summary>
    [Serializable()]
    public class CareLevelCollection : BusinessList<CareLevel> {
        /// <summary>
        /// Empty list of care-level recommendations.
        /// </summary>
        public CareLevelCollection() { }
    }
}
