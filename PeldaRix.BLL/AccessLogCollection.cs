/*
 * Typed list of AccessLog records, filled by AccessLog.GetByEpisode; it adds nothing to
 * BusinessList but the element type.
 */
using System;

namespace PeldaRix.BLL
{
	[Serializable]
	public class AccessLogCollection: FENRERA.Data.BusinessObjects.BusinessList<AccessLog>
	{
        //------------------------------------------------
        //------------------------------------------------
        public AccessLogCollection()
		{
		}
	}
}
