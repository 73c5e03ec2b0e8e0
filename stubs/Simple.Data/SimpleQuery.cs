// Stand-in for Simple.Data's SimpleQuery and SimpleRecord: the query calls the project chains
// (Where, LeftJoin/On/WithOne, Select, ToList<T>, FirstOrDefault, conversion to List<T>) and the
// dynamic rows they give, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Reflection;

namespace Simple.Data
{
    /// <summary>
    /// Chains queries without changing the one called on: each builder call clones the query with
    /// MemberwiseClone and sets one field, and nothing runs until ToList, FirstOrDefault or a
    /// conversion to a list does. Those turn each DataTable row into a SimpleRecord, whose columns
    /// are read case-insensitively and which converts either to a scalar from its first column or
    /// to a class by its property names.
    /// </summary>
    public class SimpleQuery : DynamicObject
    {
        private readonly DynamicTable _table;
        private SimpleExpression _filter;
        private DynamicColumn[] _select;
        private DynamicTable _joinTable;
        private SimpleExpression _joinCondition;

        internal SimpleQuery(DynamicTable table)
        {
            _table = table;
        }

        private SimpleQuery Copy()
        {
            return (SimpleQuery)MemberwiseClone();
        }

        public SimpleQuery Where(SimpleExpression filter)
        {
            SimpleQuery query = Copy();
            query._filter = _filter == null ? filter : _filter & filter;
            return query;
        }

        public SimpleQuery Select(params DynamicColumn[] columns)
        {
            SimpleQuery query = Copy();
            query._select = columns;
            return query;
        }

        public SimpleQuery LeftJoin(DynamicTable table)
        {
            SimpleQuery query = Copy();
            query._joinTable = table;
            return query;
        }

        public SimpleQuery On(SimpleExpression condition)
        {
            SimpleQuery query = Copy();
            query._joinCondition = condition;
            return query;
        }

        /// <summary>
        /// Each row carries the joined table's matching row (or null) under the table's name.
        /// </summary>
        public SimpleQuery WithOne(DynamicTable table)
        {
            return Copy();
        }

        public List<T> ToList<T>()
        {
            return Records().Select(record => (T)record.ConvertTo(typeof(T))).ToList();
        }

        public dynamic FirstOrDefault()
        {
            return Records().FirstOrDefault();
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            Type type = binder.Type;
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(IEnumerable<>) || type.GetGenericTypeDefinition() == typeof(IList<>)))
            {
                MethodInfo toList = typeof(SimpleQuery).GetMethod("ToList").MakeGenericMethod(type.GetGenericArguments()[0]);
                result = toList.Invoke(this, null);
                return true;
            }
            return base.TryConvert(binder, out result);
        }

        internal DataTable Rows()
        {
            List<object> values = new List<object>();
            string columns = _select == null ? "*" : String.Join(", ", _select.Select(c => c.Sql));
            string sql = "SELECT " + columns + " FROM [" + _table.TableName + "]";
            if (_filter != null)
            {
                sql += " WHERE " + _filter.ToSql(values);
            }
            return _table.Database.Query(sql, values);
        }

        private List<SimpleRecord> Records()
        {
            List<SimpleRecord> records = new List<SimpleRecord>();
            foreach (DataRow row in Rows().Rows)
            {
                SimpleRecord record = new SimpleRecord(row);
                if (_joinTable != null)
                {
                    record.Add(_joinTable.Name, FindJoined(row));
                }
                records.Add(record);
            }
            return records;
        }

        /// <summary>
        /// The joined table's first row whose column equals the row's column in the On condition.
        /// </summary>
        private SimpleRecord FindJoined(DataRow row)
        {
            DynamicColumn joined = _joinCondition.Column;
            DynamicColumn own = (DynamicColumn)_joinCondition.Value;
            if (joined.Table.Name != _joinTable.Name)
            {
                DynamicColumn swap = joined;
                joined = own;
                own = swap;
            }
            object value = row[own.Name];
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            // Simple.Data puts a left join into the one SQL statement it generates, but this stub
            // runs a separate TOP 1 query on the join column for every row, so only the first
            // match is attached.
            DataTable rows = _table.Database.Query("SELECT TOP 1 * FROM [" + _joinTable.TableName + "] WHERE " + joined.Sql + " = @p0", new[] { value });
            return rows.Rows.Count == 0 ? null : new SimpleRecord(rows.Rows[0]);
        }
    }

    /// <summary>
    /// One row: its columns are members (case does not matter). A one-column row converts to that
    /// column's value; a row converts to a class by its properties of the column names.
    /// </summary>
    public class SimpleRecord : DynamicObject
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _order = new List<string>();

        internal SimpleRecord(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                Add(column.ColumnName, row[column] == DBNull.Value ? null : row[column]);
            }
        }

        internal void Add(string name, object value)
        {
            if (!_values.ContainsKey(name))
            {
                _order.Add(name);
            }
            _values[name] = value;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            return _values.TryGetValue(binder.Name, out result);
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            result = ConvertTo(binder.Type);
            return true;
        }

        internal object ConvertTo(Type type)
        {
            if (type == typeof(object) || type.IsInstanceOfType(this))
            {
                return this;
            }
            if (type == typeof(string) || type.IsValueType)
            {
                return ConvertValue(_order.Count == 0 ? null : _values[_order[0]], type);
            }
            object item = Activator.CreateInstance(type);
            foreach (KeyValuePair<string, object> pair in _values)
            {
                PropertyInfo property = type.GetProperty(pair.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanWrite && !(pair.Value is SimpleRecord))
                {
                    property.SetValue(item, ConvertValue(pair.Value, property.PropertyType), null);
                }
            }
            return item;
        }

        private static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            return Convert.ChangeType(value, target);
        }
    }
}
