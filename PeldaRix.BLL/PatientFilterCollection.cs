/*
 * Serializable typed list of PatientFilter items that adds no members of its own.
 */
using System;
using FENRERA.Data.BusinessObjects;
using PeldaRix.BLL;

namespace PeldaRix.BLL
{
	[Serializable]
	public class PatientFilterCollection : BusinessList<PatientFilter>
	{		
	}	
}
