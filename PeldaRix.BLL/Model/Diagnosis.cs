/*
 * Models a diagnosis record and loads lists of them from a Diagnosis table through the dynamic
 * data object returned by Common.GetSimpleData. Loaders build a query, run it with ToList, then
 * mark each result clean and attach db.Diagnosis as its _Table. GetNew attaches the table but does
 * not mark the object clean. GetByProblem either maps rows straight to Diagnosis or left-joins
 * ICD9Diagnosis and copies each row into a new object.
 */
using System.Collections.Generic;
using System.Linq;
using PeldaRix.Common;

namespace PeldaRix.BLL.Model
{
    /// <summary>
    /// Diagnosis POCO Class.
    /// </summary>
    public class Diagnosis : BasePocoObject
    {

        /// <summary>
        /// Every property below follows one pattern: the setter assigns the backing field, then
        /// passes the property's own name to PropertyHasChanged, with no check for an unchanged
        /// value.
        /// </summary>
        private bool _IsCustom;
        public bool IsCustom
        {
            get { return _IsCustom; }
            set { _IsCustom = value; PropertyHasChanged("IsCustom"); }
        }
        private short _DSM;
        public short DSM
        {
            get { return _DSM; }
            set { _DSM = value; PropertyHasChanged("DSM"); }
        }
        private string _ICD10Code;
        public string ICD10Code
        {
            get { return _ICD10Code; }
            set { _ICD10Code = value; PropertyHasChanged("ICD10Code"); }
        }
        private string _ICD9Code;
        public string ICD9Code
        {
            get { return _ICD9Code; }
            set { _ICD9Code = value; PropertyHasChanged("ICD9Code"); }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; PropertyHasChanged("Description"); }
        }
        /// <summary>
        /// This is the only nullable field, so the ICD9 mapping casts it to short? while the other
        /// numbers are cast to short.
        /// </summary>
        private short? _OrderNumber;
        public short? OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; PropertyHasChanged("OrderNumber"); }
        }
        private short _DiagnosisNumber;
        public short DiagnosisNumber
        {
            get { return _DiagnosisNumber; }
            set { _DiagnosisNumber = value; PropertyHasChanged("DiagnosisNumber"); }
        }
        private short _DiagnosisTypeID;
        public short DiagnosisTypeID
        {
            get { return _DiagnosisTypeID; }
            set { _DiagnosisTypeID = value; PropertyHasChanged("DiagnosisTypeID"); }
        }
        private short _ProblemNumber;
        public short ProblemNumber
        {
            get { return _ProblemNumber; }
            set { _ProblemNumber = value; PropertyHasChanged("ProblemNumber"); }
        }
        private short _GroupID;
        public short GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; PropertyHasChanged("GroupID"); }
        }



        public static List<Diagnosis> GetComplete(int diagType)
        {
            var db = Common.GetSimpleData();
            // Only rows with GroupId -1, ProblemNumber -10 and the given type id are returned.
            List<Diagnosis> objs = db.Diagnosis.FindAllByGroupIdAndProblemNumberAndDiagnosisTypeId(-1, -10, diagType).ToList<Diagnosis>();
            objs.ForEach(d =>
            {
                d.MarkClean();
                d._Table = db.Diagnosis;
            });

            return objs;
        }

        /// <summary>
        /// No query runs here; the new object only gets its _Table.
        /// </summary>
        public static Diagnosis GetNew()
        {
            var db = Common.GetSimpleData();
            var obj = new Diagnosis();
            obj._Table = db.Diagnosis;
            return obj;
        }

        public static List<Diagnosis> GetByProblem(int groupId, int problemNumber, int diagnosisTypeId, bool includeDefaults, bool useICD9Codes)
        {
            var db = Common.GetSimpleData();
            var q = db.Diagnosis.All();
            // This builds a filter expression only; nothing is sent to the database until ToList
            // runs.
            var filter = db.Diagnosis.GroupId == groupId && db.Diagnosis.ProblemNumber == problemNumber && db.Diagnosis.DiagnosisTypeID == diagnosisTypeId;

            if (includeDefaults)
            {
                // Defaults match ProblemNumber -1 and the same type from any group. For groupId 5,
                // problemNumber 3 and type 2, the query returns rows matching (5, 3, 2) plus every
                // row with problem -1 and type 2.
                var defaults = db.Diagnosis.ProblemNumber == -1 && db.Diagnosis.DiagnosisTypeID == diagnosisTypeId;
                q = q.Where(filter || defaults);
            }
            else
                q = q.Where(filter);

            //Execute query
            List<Diagnosis> val;
            bool useICD10Codes = !useICD9Codes;
            if (useICD10Codes)
                val = q.ToList<Diagnosis>();
            else
            {
                //Hook diagnosis to ICD9
                List<object> intCodes = q.LeftJoin(db.ICD9Diagnosis)
                            .On(db.ICD9Diagnosis.ICD9Code == db.Diagnosis.ICD9Code)
                            .WithOne(db.ICD9Diagnosis)
                            .ToList<object>();
                // Each joined row is dynamic, and its columns are cast to the property types. A
                // mismatched column type would fail at runtime.
                val = intCodes.Select((dynamic i) =>
                {
                    // The diagnosis fields are copied into the new object, with the description
                    // taken as below.
                    var diag = new Diagnosis();
                    diag.ICD9Code = (string)i.ICD9Code;
                    diag.ICD10Code = (string)i.ICD10Code;
                    diag.GroupID = (short)i.GroupId;
                    diag.ProblemNumber = (short)i.ProblemNumber;
                    diag.DiagnosisTypeID = (short)i.DiagnosisTypeID;
                    diag.DiagnosisNumber = (short)i.DiagnosisNumber;
                    diag.OrderNumber = (short?)i.OrderNumber;
                    diag.IsCustom = (bool)i.IsCustom;
                    diag.DSM = (short)i.DSM;
                    // Without a matching ICD9Diagnosis row, the diagnosis row's own Description is
                    // used.
                    diag.Description = i.ICD9Diagnosis == null ? i.Description : i.ICD9Diagnosis.Description;
                    return diag;
                }).ToList();
            }
            //Set _Tables
            val.ForEach(d =>
            {
                d.MarkClean();
                d._Table = db.Diagnosis;
            });

            return val;
        }



    }
}
