/*
 * Serializable list type for DeletedEvent objects, adding no members of its own.
 */
using System;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class DeletedEventCollection : BusinessList<DeletedEvent>
    {

    }
}
