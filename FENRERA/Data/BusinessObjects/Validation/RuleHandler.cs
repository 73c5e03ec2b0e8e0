using System;

namespace FENRERA.Data.BusinessObjects.Validation
{
    /// <summary>
    /// A rule returns false when it is broken; it may set e.Description to say why.
    /// </summary>
    public delegate bool RuleHandler(object target, RuleArgs e);
}
