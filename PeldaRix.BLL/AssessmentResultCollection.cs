/*
 * Typed BusinessList of AssessmentResult objects with an empty constructor and no members of its
 * own.
 */
using System;

namespace PeldaRix.BLL
{
	[Serializable]
	public class AssessmentResultCollection: FENRERA.Data.BusinessObjects.BusinessList<AssessmentResult>
	{
        //------------------------------------------------
        //------------------------------------------------
        public AssessmentResultCollection()
		{
		}
	}
}
