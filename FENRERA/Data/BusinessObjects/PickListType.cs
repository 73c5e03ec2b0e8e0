using System;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// How a pick list is shown and stored; the number is the PickList.Type column.
    /// A drop-down list is the kind whose values are stored by ValueID (StoreValueID), which is
    /// why both names share one number.
    /// </summary>
    public enum PickListType
    {
        DropDown = 1,
        StoreValueID = 1,
        AllowedValues = 2,
        Descriptive = 3,
        Refid = 4,
        QueryList = 5
    }
}
