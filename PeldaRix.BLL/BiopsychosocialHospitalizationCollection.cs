/*
 * Typed list of BiopsychosocialHospitalization objects with no members of its own; all behaviour
 * comes from BusinessList.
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
	public class BiopsychosocialHospitalizationCollection : FENRERA.Data.BusinessObjects.BusinessList<BiopsychosocialHospitalization>
	{
		
	}
}
