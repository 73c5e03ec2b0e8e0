// Stand-in for Simple.Data's column reference and expressions: db.Table.Column == value, joined
// with && and ||, written from the project's callers.
using System;
using System.Collections.Generic;

namespace Simple.Data
{
    public class DynamicColumn
    {
        internal DynamicColumn(DynamicTable table, string name)
        {
            Table = table;
            Name = name;
        }

        internal DynamicTable Table { get; private set; }

        internal string Name { get; private set; }

        internal string Sql
        {
            get { return "[" + Table.TableName + "].[" + Name + "]"; }
        }

        public static SimpleExpression operator ==(DynamicColumn column, DynamicColumn other)
        {
            return new SimpleExpression(column, other);
        }

        /// <summary>
        /// Every != overload throws NotSupportedException, where Simple.Data builds a not-equal
        /// condition from it.
        /// </summary>
        public static SimpleExpression operator !=(DynamicColumn column, DynamicColumn other)
        {
            throw new NotSupportedException();
        }

        public static SimpleExpression operator ==(DynamicColumn column, object value)
        {
            return new SimpleExpression(column, value);
        }

        public static SimpleExpression operator !=(DynamicColumn column, object value)
        {
            throw new NotSupportedException();
        }

        public static SimpleExpression operator ==(object value, DynamicColumn column)
        {
            return new SimpleExpression(column, value);
        }

        public static SimpleExpression operator !=(object value, DynamicColumn column)
        {
            throw new NotSupportedException();
        }

        public override bool Equals(object obj)
        {
            return Object.ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }

    /// <summary>
    /// A condition: column = value (or column = column), or two conditions with AND / OR.
    /// </summary>
    public class SimpleExpression
    {
        private readonly DynamicColumn _column;
        private readonly object _value;
        private readonly SimpleExpression _left;
        private readonly SimpleExpression _right;
        private readonly string _operator;

        internal SimpleExpression(DynamicColumn column, object value)
        {
            _column = column;
            _value = value;
        }

        private SimpleExpression(SimpleExpression left, string op, SimpleExpression right)
        {
            _left = left;
            _operator = op;
            _right = right;
        }

        /// <summary>
        /// In a == b the column that is not of the given table, e.g. the joined column of an On.
        /// </summary>
        internal DynamicColumn Column
        {
            get { return _column; }
        }

        internal object Value
        {
            get { return _value; }
        }

        internal string ToSql(List<object> values)
        {
            if (_left != null)
            {
                return "(" + _left.ToSql(values) + " " + _operator + " " + _right.ToSql(values) + ")";
            }
            if (_value is DynamicColumn)
            {
                return _column.Sql + " = " + ((DynamicColumn)_value).Sql;
            }
            if (_value == null)
            {
                return _column.Sql + " Is Null";
            }
            values.Add(_value);
            return _column.Sql + " = @p" + (values.Count - 1);
        }

        public static SimpleExpression operator &(SimpleExpression left, SimpleExpression right)
        {
            return new SimpleExpression(left, "AND", right);
        }

        public static SimpleExpression operator |(SimpleExpression left, SimpleExpression right)
        {
            return new SimpleExpression(left, "OR", right);
        }

        // && and || evaluate both sides.
        public static bool operator true(SimpleExpression expression)
        {
            return false;
        }

        public static bool operator false(SimpleExpression expression)
        {
            return false;
        }
    }
}
