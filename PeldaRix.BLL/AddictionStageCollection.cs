/*
 * Typed BusinessList of AddictionStage objects; the empty constructor adds no behavior to the base
 * list.
 */
using System;

namespace PeldaRix.BLL
{
	[Serializable]
	public class AddictionStageCollection: FENRERA.Data.BusinessObjects.BusinessList<AddictionStage>
	{
        //------------------------------------------------
        //------------------------------------------------
        public AddictionStageCollection()
		{
		}
	}
}
