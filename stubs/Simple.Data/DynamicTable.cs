// Stand-in for Simple.Data's DynamicTable: a table's columns (db.Diagnosis.GroupID), its queries
// (All, FindAllBy..., FindBy..., ExistsBy..., Exists) and Insert, written from the project's
// callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Reflection;

namespace Simple.Data
{
    public class DynamicTable : DynamicObject
    {
        private readonly Database _database;
        private readonly string _name;

        internal DynamicTable(Database database, string name)
        {
            _database = database;
            _name = name;
        }

        internal Database Database
        {
            get { return _database; }
        }

        /// <summary>
        /// The member name used, e.g. "ICD9Diagnosis" for db.ICD9Diagnosis.
        /// </summary>
        internal string Name
        {
            get { return _name; }
        }

        internal string TableName
        {
            get { return _database.ResolveTable(_name); }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = new DynamicColumn(this, binder.Name);
            return true;
        }

        public SimpleQuery All()
        {
            return new SimpleQuery(this);
        }

        /// <summary>
        /// True when the table has a row; throws when there is no such table.
        /// </summary>
        public bool Exists()
        {
            return _database.Query("SELECT TOP 1 * FROM [" + TableName + "]", new object[0]).Rows.Count > 0;
        }

        /// <summary>
        /// FindAllByAAndB(a, b): the rows with A = a and B = b; FindByA(a): the first such row or
        /// null; ExistsByA(a): whether there is one.
        /// </summary>
        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            string name = binder.Name;
            string[] prefixes = { "FindAllBy", "FindBy", "ExistsBy" };
            string prefix = prefixes.FirstOrDefault(p => name.StartsWith(p, StringComparison.Ordinal));
            if (prefix == null)
            {
                return base.TryInvokeMember(binder, args, out result);
            }

            string[] columns = name.Substring(prefix.Length).Split(new[] { "And" }, StringSplitOptions.None);
            SimpleExpression filter = null;
            for (int i = 0; i < columns.Length && i < args.Length; i++)
            {
                SimpleExpression term = new DynamicColumn(this, columns[i]) == args[i];
                filter = filter == null ? term : filter & term;
            }
            SimpleQuery query = new SimpleQuery(this).Where(filter);
            if (prefix == "FindAllBy")
            {
                result = query;
            }
            else if (prefix == "FindBy")
            {
                result = query.FirstOrDefault();
            }
            else
            {
                result = query.Rows().Rows.Count > 0;
            }
            return true;
        }

        /// <summary>
        /// Inserts one object, or each object of a list: the table's columns are taken from the
        /// public properties of the same name. An identity column (Table + "ID") left at 0 is not
        /// written.
        /// </summary>
        public void Insert(object item)
        {
            if (item is IEnumerable && !(item is string))
            {
                foreach (object element in (IEnumerable)item)
                {
                    InsertOne(element);
                }
            }
            else
            {
                InsertOne(item);
            }
        }

        private void InsertOne(object item)
        {
            string table = TableName;
            DataTable schema = _database.Query("SELECT * FROM [" + table + "] WHERE 1 = 0", new object[0]);
            List<string> names = new List<string>();
            List<object> values = new List<object>();
            foreach (DataColumn column in schema.Columns)
            {
                PropertyInfo property = item.GetType().GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value = property.GetValue(item, null);
                if (String.Equals(column.ColumnName, table + "ID", StringComparison.OrdinalIgnoreCase) && (value == null || Convert.ToInt64(value) == 0))
                {
                    continue;
                }
                names.Add("[" + column.ColumnName + "]");
                values.Add(value);
            }
            string parameters = String.Join(", ", Enumerable.Range(0, values.Count).Select(i => "@p" + i));
            _database.Execute("INSERT INTO [" + table + "] (" + String.Join(", ", names) + ") VALUES (" + parameters + ")", values);
        }
    }
}
