/*
 * Typed list of BiopsychosocialPriorHistory objects with an empty body; all behaviour comes from
 * the BusinessList base.
 */
using System;
using FENRERA.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Security;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data.GlobalGlues;

namespace PeldaRix.BLL
{
	[Serializable]
	public class BiopsychosocialPriorHistoryCollection : FENRERA.Data.BusinessObjects.BusinessList<BiopsychosocialPriorHistory>
	{
		
	}
}
