/*
 * Serializable list of Report objects; all behavior comes from BusinessList<Report>.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Criteria;
using System.Data.SqlClient;

namespace PeldaRix.BLL
{
  [Serializable]
  public class ReportCollection : BusinessList<Report>
  {
  }
}
