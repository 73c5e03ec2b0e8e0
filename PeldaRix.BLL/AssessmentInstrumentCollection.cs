/*
 * Typed BusinessList of AssessmentInstrument objects, returned filled by
 * AssessmentInstrument.GetAll; it adds no members.
 */
using System;

namespace PeldaRix.BLL
{
	[Serializable]
	public class AssessmentInstrumentCollection: FENRERA.Data.BusinessObjects.BusinessList<AssessmentInstrument>
	{
        //------------------------------------------------
        //------------------------------------------------
        public AssessmentInstrumentCollection()
		{
		}
	}
}
