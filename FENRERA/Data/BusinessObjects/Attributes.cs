using System;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// [Column(false)] keeps a field out of the mapping: it lives in memory only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ColumnAttribute : Attribute
    {
        private bool _mapped;

        public ColumnAttribute(bool mapped)
        {
            _mapped = mapped;
        }

        public bool Mapped
        {
            get { return _mapped; }
        }
    }

    /// <summary>
    /// Names the table when it differs from the class name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        private string _table;

        public TableAttribute(string table)
        {
            _table = table;
        }

        public string Table
        {
            get { return _table; }
        }
    }

    /// <summary>
    /// Names the key when it is not the field _&lt;className&gt;ID. The name may be a field name
    /// ("_episodeID") or a column name ("EpisodeID").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        private string _primaryKey;

        public PrimaryKeyAttribute(string primaryKey)
        {
            _primaryKey = primaryKey;
        }

        public string PrimaryKey
        {
            get { return _primaryKey; }
        }
    }

    /// <summary>
    /// Marks a class whose rows are small reference lists. Nothing reads it: every referenced
    /// object that is not in the loaded data is resolved through the provider's lookup cache.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LookupAttribute : Attribute
    {
    }

    /// <summary>
    /// Ties a PickListValue field to the named pick list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PickListAttribute : Attribute
    {
        private string _pickListName;

        public PickListAttribute(string pickListName)
        {
            _pickListName = pickListName;
        }

        public string PickListName
        {
            get { return _pickListName; }
        }
    }

    /// <summary>
    /// Marks a collection field whose items are linked to the owner through a link table that
    /// holds the two keys.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ManyToManyAttribute : Attribute
    {
        private string _linkTable;

        public ManyToManyAttribute(string linkTable)
        {
            _linkTable = linkTable;
        }

        public string LinkTable
        {
            get { return _linkTable; }
        }
    }

    /// <summary>
    /// A marker kept from the callers; there is no undo support that reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class NotUndoableAttribute : Attribute
    {
    }
}
