/*
 * Typed BusinessList of Appointment objects, with only an empty constructor.
 */
using System;

namespace PeldaRix.BLL
{
	[Serializable]
	public class AppointmentCollection: FENRERA.Data.BusinessObjects.BusinessList<Appointment>
	{
        //------------------------------------------------
        //------------------------------------------------
        public AppointmentCollection()
		{
		}
	}
}
