/*
 * Typed BusinessList of AddictionAssessment objects with only a parameterless constructor; all
 * list behavior comes from the base class.
 */
using System;

namespace PeldaRix.BLL
{
	[Serializable]
	public class AddictionAssessmentCollection: FENRERA.Data.BusinessObjects.BusinessList<AddictionAssessment>
	{
        //------------------------------------------------
        //------------------------------------------------
        public AddictionAssessmentCollection()
		{
		}
	}
}
