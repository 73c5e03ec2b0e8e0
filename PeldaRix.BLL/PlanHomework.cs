/*
 * Represents homework assigned on a plan, identified in the Homework table by the pair
 * PlannerNumber and HomeworkNumber. Goals and Suggestions are read outside the mapped fields. The
 * first read of either runs one query for both and keeps the results, guarded by a loaded flag.
 * SaveHomeworkFile reads the stored file name and bytes for the same pair and writes them into a
 * directory, replacing any existing file of that name.
 */
using System;
using System.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    public class PlanHomeworkCollection : BusinessList<PlanHomework> { }

    [Serializable]
    public class PlanHomework : BusinessObject<PlanHomework>
    {
        private int _planHomeworkID;
        private Provider _provider;
        private short _plannerNumber;
        private short _homeworkNumber;
        private string _title;
        private DateTime? _dateAssigned;
        /// <summary>
        /// Once GetHomeworkData has run, this flag makes later reads of Goals or Suggestions skip
        /// the query.
        /// </summary>
        [Column(false)]
        private bool _loadedHomeworkInfo=false;
        [Column(false)]
        private string _goals;
        [Column(false)]
        private string _suggestions;

        #region General

        /// <summary>
        /// Gets the unique identifier for this instance.
        /// </summary>
        /// <returns>Returns the unique identifier for this instance.</returns>
        public override object GetPrimaryKey()
        {
            return _planHomeworkID;
        }

        /// <summary>
        /// Gets the PlanHomeworkID property. Primary Key
        /// </summary>
        public int PlanHomeworkID
        {
            get { return _planHomeworkID; }
        }

        /// <summary>
        /// Gets or sets the Provider property.
        /// </summary>
        public Provider Provider
        {
            get { return _provider; }
            set
            {
                if (value != _provider)
                {
                    _provider = value;
                    base.PropertyHasChanged("Provider");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PlannerNumber property.
        /// </summary>
        public short PlannerNumber
        {
            get { return _plannerNumber; }
            set
            {
                if (value != _plannerNumber)
                {
                    _plannerNumber = value;
                    base.PropertyHasChanged("PlannerNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the HomeworkNumber property.
        /// </summary>
        public short HomeworkNumber
        {
            get { return _homeworkNumber; }
            set
            {
                if (value != _homeworkNumber)
                {
                    _homeworkNumber = value;
                    base.PropertyHasChanged("HomeworkNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Title property.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                if (value != _title)
                {
                    _title = value;
                    base.PropertyHasChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DateAssigned property.
        /// </summary>
        public DateTime? DateAssigned
        {
            get { return _dateAssigned; }
            set
            {
                if (value != _dateAssigned)
                {
                    _dateAssigned = value;
                    base.PropertyHasChanged("DateAssigned");
                }
            }
        }

        /// <summary>
        /// Triggers the one-time load, and returns null if no Homework row matched.
        /// </summary>
        public string Goals
        {
            get
            {
                GetHomeworkData();
                return _goals;
            }
        }

        public string Suggestions
        {
            get
            {
                GetHomeworkData();
                return _suggestions;
            }
        }

        private void GetHomeworkData()
        {
            if (_loadedHomeworkInfo)
                return;
            // The flag is set before the query runs, so a missing row is not looked up again and
            // both fields stay null. Changing PlannerNumber or HomeworkNumber after the first read
            // does not reload them.
            _loadedHomeworkInfo = true;
            string sql = "SELECT Goals, Suggestions FROM Homework WHERE PlannerNumber = " + _plannerNumber.ToString() + " AND HomeworkNumber = " + _homeworkNumber.ToString();
            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            if (reader.Read())
            {
                _goals = reader.GetString(0);
                _suggestions = reader.GetString(1);
            }
            reader.Close();
        }

        /// <summary>
        /// Returns the full path of the written file, or null when no Homework row matches the
        /// pair.
        /// </summary>
        public string SaveHomeworkFile(string directory)
        {
            string sql = "SELECT FileName, FileObject FROM Homework WHERE PlannerNumber = " + _plannerNumber.ToString() + " AND HomeworkNumber = " + _homeworkNumber.ToString();
            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            if (reader.Read())
            {
                string fileName = reader.GetString(0);
                string fullPath = directory;
                // A backslash is added only when the directory lacks one, so docs plus a.pdf gives
                // docs\a.pdf, and docs\ gives the same.
                if (!fullPath.EndsWith(@"\")) fullPath += @"\"; 
                fullPath += fileName;
                // The existing file is removed first because FileMode.CreateNew fails if the file
                // is already there.
                if (System.IO.File.Exists(fullPath))
                    System.IO.File.Delete(fullPath);
                // GetBytes with a null buffer returns the field's total length. That length sizes
                // the array for the second call, which copies every byte.
                long length = reader.GetBytes(1, 0, null, 0, 0);
                byte[] file = new byte[length];
                reader.GetBytes(1, 0, file, 0, (int) length);
                // The reader is closed before the file is written, while the byte copy is already
                // in memory.
                reader.Close();
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(new System.IO.FileStream(fullPath, System.IO.FileMode.CreateNew));
                writer.Write(file);
                writer.Close();

                return fullPath;
            }
            reader.Close();
            return null;
        }

        protected override void AddBusinessRules()
        {
            // Title may be at most 255 characters.
            base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Title", 255));
        }

        #endregion
    }
}
