using System;
using System.Collections;
using System.Data;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// Anything that loads itself from a data reader.
    /// </summary>
    public interface IBusinessComponent
    {
        void Fill(IDataReader reader);
    }

    /// <summary>
    /// The untyped view of a BusinessList that the data providers and the mapping work with.
    /// </summary>
    public interface IBusinessCollection : IBusinessComponent, IList
    {
        Type ChildType { get; }

        BaseBusinessObject Parent { get; set; }

        /// <summary>
        /// The first item whose field mapped to the given column holds the value.
        /// </summary>
        object BusinessObjectFindBy(string column, object value);
    }
}
