using System;
using FENRERA.Configuration;

namespace PeldaRix.BLL
{
    /// <summary>
    /// Explicit values are kept so stored or compared numbers stay stable if members are reordered.
    /// </summary>
    public enum EditionMode
    {
        Trial = 0,
        Essential = 1,
        SmallPractice = 2,
        Enterprise = 3,
        // Other names the callers use: the single-user local edition, the file edition on a
        // network share, the server edition, and a testing mode no licence sets.
        SingleUser = Essential,
        SingleUserNetwork = SmallPractice,
        Production = Enterprise,
        Tester = 4
    }

    /// <summary>
    /// Numbering starts at 1, so 0 is not a valid report type.
    /// </summary>
    public enum ReportType
    {
        ClinicalRecord = 1, 
        Administrative = 2,
        ClinicalRecordDOCX = 3
    }

    public enum DiagnosisType
    {
        DSM5 = 0,
        // The primary (DSM-5) diagnoses, as the diagnosis pane names them.
        Primary = DSM5,
        Axis1 = 1,
        Axis2 = 2,
        /// <summary>
        /// Value 10 leaves a gap after the axis values; code relying on contiguous values must not
        /// assume 3.
        /// </summary>
        CorrelatedDisorder = 10
    }

    public enum DatabaseType
    {
        SqlServer = 0,
        Access = 1,
        // Other names the callers use; SqlLite is the single-file database (the 2 GB limit).
        SQL = SqlServer,
        SQLServer = SqlServer,
        Sql = SqlServer,
        SqlLite = Access
    }

    public enum ProblemType
    {
        Primary = 1,
        Secondary = 2,
        Other = 3
    }

    public enum LockingCheckOption
    {
        LeavingNote = 0,
        LeavingEpisode = 1,
        // Other names the callers use: leaving the session (note) or the episode.
        Session = LeavingNote,
        Episode = LeavingEpisode
    }

    /// <summary>
    /// Values 1 and 2 correspond to LockingCheckOption plus one, which matters for any mapping
    /// between the two enums.
    /// </summary>
    public enum SessionLockingOption
    {
        NoLocking = 0,
        LockWhenLeavingNote = 1,
        LockWhenLeavingEpisode = 2,
        LockManualByNonSupervisedOnly = 3,
        // Other names the callers use: no locking, and locking by hand.
        None = NoLocking,
        Manual = LockManualByNonSupervisedOnly
    }

    internal enum GAFScoreType
    {
        Prior = 0,
        Current = 1
    }

    public enum CategoryClass
    {
        Episode = 1,
        Session = 2
    }

    public enum EventType
    {
        Session = 0,
        Appointment = 1,
        // A session is the billable kind of calendar event.
        Billable = Session
    }

    public enum FieldType
    {
        Text = 1,
        Number = 2,
        YesNo = 3,
        DateTime = 4,
        Date = 5,
        Time = 6,
        LongText = 7,
        RichText = 8,
        Currency = 9,
        PickList = 10,
        /// <summary>
        /// Value 11 is unused; Signature is 12.
        /// </summary>
        Signature = 12,
        // Other names the callers use for the same types.
        Word = Text,
        Checkbox = YesNo,
        MultiLine = LongText,
        Rtf = RichText,
        DropdownList = PickList
    }

    public enum ObjectType
    {
        Episode = 1,
        Group = 2
    }


    /// <summary>
    /// Implemented by objects that carry custom field values.
    /// </summary>
    public interface ICustomFieldsUser
    {
        FieldValueCollection FieldValues { get; }

    }

}
