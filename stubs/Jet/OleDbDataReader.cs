// Stand-in for System.Data.OleDb.OleDbDataReader on the Jet engine: wraps the SQLite reader and
// gives Jet's CLR types back (Int32 for every integer, DateTime for dates, also where a column is
// an expression such as MAX(date), String for an expression column that has no value to type it).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Jet
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteCommand _command;
        private SqliteDataReader _inner;
        private readonly OleDbConnection _closeConnection;
        private bool _beforeFirst = true;
        private bool _peeked;
        private bool _firstRow;
        private Type[] _types;
        private bool[] _dateExpression;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner, OleDbConnection closeConnection)
        {
            _command = command;
            _inner = inner;
            _closeConnection = closeConnection;
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return _inner.FieldCount; }
        }

        public override bool HasRows
        {
            get
            {
                if (_beforeFirst)
                {
                    Peek();
                    return _firstRow;
                }
                return _inner.HasRows;
            }
        }

        public override bool IsClosed
        {
            get { return _inner == null || _inner.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return _inner.RecordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override bool Read()
        {
            if (_beforeFirst)
            {
                Peek();
                _beforeFirst = false;
                return _firstRow;
            }
            return _inner.Read();
        }

        public override bool NextResult()
        {
            _beforeFirst = true;
            _peeked = false;
            _types = null;
            return _inner.NextResult();
        }

        public override void Close()
        {
            if (_inner != null)
            {
                _inner.Close();
                _command.Dispose();
                if (_closeConnection != null)
                {
                    _closeConnection.Close();
                }
            }
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = _inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                int ordinal = Convert.ToInt32(row["ColumnOrdinal"]);
                row["DataType"] = GetFieldType(ordinal);
                // No key information is asked for, as with Jet without CommandBehavior.KeyInfo;
                // SQLite does not enforce text sizes, so none is reported.
                row["AllowDBNull"] = true;
                row["IsKey"] = false;
                row["IsUnique"] = false;
                row["IsAutoIncrement"] = false;
                row["IsReadOnly"] = false;
                row["ColumnSize"] = -1;
            }
            return schema;
        }

        public override Type GetFieldType(int ordinal)
        {
            EnsureTypes();
            return _types[ordinal];
        }

        public override string GetDataTypeName(int ordinal)
        {
            // This gives the CLR type's name, such as Int32, where OleDb gives the provider type
            // name, such as DBTYPE_I4.
            return GetFieldType(ordinal).Name;
        }

        public override string GetName(int ordinal)
        {
            return _inner.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            int ordinal = _inner.GetOrdinal(name);
            if (ordinal < 0)
            {
                throw new IndexOutOfRangeException(name);
            }
            return ordinal;
        }

        public override object GetValue(int ordinal)
        {
            EnsureTypes();
            object value = _inner.GetValue(ordinal);
            if (value is long)
            {
                long l = (long)value;
                if (l >= Int32.MinValue && l <= Int32.MaxValue)
                {
                    return (int)l;
                }
                return (double)l;
            }
            if (_dateExpression[ordinal] && value is string)
            {
                DateTime date;
                if (JetFunctions.TryParseStoredDate((string)value, out date))
                {
                    return date;
                }
            }
            return value;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
            {
                values[i] = GetValue(i);
            }
            return count;
        }

        public override bool IsDBNull(int ordinal)
        {
            return _inner.IsDBNull(ordinal);
        }

        /// <summary>
        /// This getter and the typed ones below go through Convert, so GetInt32 on a Double column
        /// rounds; OleDb's typed getters do no conversion and throw InvalidCastException for
        /// another type.
        /// </summary>
        public override bool GetBoolean(int ordinal)
        {
            return Convert.ToBoolean(GetValue(ordinal));
        }

        public override byte GetByte(int ordinal)
        {
            return Convert.ToByte(GetValue(ordinal));
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null)
            {
                return data.Length;
            }
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override char GetChar(int ordinal)
        {
            return GetString(ordinal)[0];
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null)
            {
                return data.Length;
            }
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return Convert.ToDateTime(GetValue(ordinal));
        }

        public override decimal GetDecimal(int ordinal)
        {
            return Convert.ToDecimal(GetValue(ordinal));
        }

        public override double GetDouble(int ordinal)
        {
            return Convert.ToDouble(GetValue(ordinal));
        }

        public override float GetFloat(int ordinal)
        {
            return Convert.ToSingle(GetValue(ordinal));
        }

        public override Guid GetGuid(int ordinal)
        {
            object value = GetValue(ordinal);
            // A byte array is also turned into a Guid here, where OleDb throws
            // InvalidCastException for a column that is not a Guid.
            return value is byte[] ? new Guid((byte[])value) : (Guid)value;
        }

        public override short GetInt16(int ordinal)
        {
            return Convert.ToInt16(GetValue(ordinal));
        }

        public override int GetInt32(int ordinal)
        {
            return Convert.ToInt32(GetValue(ordinal));
        }

        public override long GetInt64(int ordinal)
        {
            return Convert.ToInt64(GetValue(ordinal));
        }

        public override string GetString(int ordinal)
        {
            return Convert.ToString(GetValue(ordinal));
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        private void Peek()
        {
            if (!_peeked)
            {
                _firstRow = _inner.Read();
                _peeked = true;
            }
        }

        /// <summary>
        /// Declared columns keep the type of their declaration; an expression column (no declared
        /// type) is typed from its value in the first row.
        /// </summary>
        private void EnsureTypes()
        {
            if (_types != null)
            {
                return;
            }
            if (_beforeFirst)
            {
                Peek();
            }
            bool hasRow = _beforeFirst ? _firstRow : true;
            int count = _inner.FieldCount;
            _types = new Type[count];
            _dateExpression = new bool[count];
            for (int i = 0; i < count; i++)
            {
                Type type;
                if (!String.IsNullOrEmpty(_inner.GetDataTypeName(i)))
                {
                    type = _inner.GetFieldType(i);
                }
                else if (hasRow && !_inner.IsDBNull(i))
                {
                    object value = _inner.GetValue(i);
                    DateTime date;
                    if (value is string && JetFunctions.TryParseStoredDate((string)value, out date))
                    {
                        _dateExpression[i] = true;
                        type = typeof(DateTime);
                    }
                    else
                    {
                        type = value.GetType();
                    }
                }
                else
                {
                    type = typeof(string);
                }
                _types[i] = type == typeof(long) ? typeof(int) : type;
            }
        }
    }
}
