// Stand-in for System.Data.OleDb.OleDbParameter, OleDbParameterCollection and OleDbType of the
// Jet OLE DB provider. Parameters are bound by position, as Jet does (see OleDbCommand).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Jet
{
    /// <summary>
    /// The OleDb type codes the project sets (Date); the others map onto DbType as OleDb does.
    /// </summary>
    public enum OleDbType
    {
        Empty = 0,
        SmallInt = 2,
        Integer = 3,
        Single = 4,
        Double = 5,
        Currency = 6,
        Date = 7,
        Boolean = 11,
        Variant = 12,
        Decimal = 14,
        UnsignedTinyInt = 17,
        BigInt = 20,
        Guid = 72,
        Binary = 128,
        WChar = 130,
        DBTimeStamp = 135,
        VarWChar = 202,
        LongVarWChar = 203,
        LongVarBinary = 205
    }

    public sealed class OleDbParameter : DbParameter
    {
        private DbType _dbType = DbType.String;
        private bool _dbTypeSet;
        private OleDbType _oleDbType = OleDbType.VarWChar;
        private object _value;
        private string _parameterName = "";
        private string _sourceColumn = "";

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            _parameterName = name ?? "";
            _value = value;
        }

        public override DbType DbType
        {
            get { return _dbTypeSet ? _dbType : InferDbType(_value); }
            set
            {
                _dbType = value;
                _dbTypeSet = true;
                // Only DateTime and Boolean get their own OleDbType here; every other DbType gives
                // Variant, where OleDb picks the matching one, for example Integer for Int32.
                _oleDbType = value == DbType.DateTime ? OleDbType.DBTimeStamp : value == DbType.Boolean ? OleDbType.Boolean : OleDbType.Variant;
            }
        }

        public OleDbType OleDbType
        {
            get { return _oleDbType; }
            set
            {
                // As in OleDb, setting OleDbType also sets DbType.
                _oleDbType = value;
                // Any other OleDbType takes its DbType from the value at the time of this call,
                // where OleDb maps each OleDbType to a fixed DbType, for example Integer to Int32.
                _dbType = value == OleDbType.Date || value == OleDbType.DBTimeStamp ? DbType.DateTime : value == OleDbType.Boolean ? DbType.Boolean : InferDbType(_value);
                _dbTypeSet = true;
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return _parameterName; }
            set { _parameterName = value ?? ""; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override void ResetDbType()
        {
            _dbTypeSet = false;
            _oleDbType = OleDbType.VarWChar;
        }

        /// <summary>
        /// Long, float, byte and any other type not listed fall back to String here, where OleDb
        /// infers Int64, Single and Byte for them.
        /// </summary>
        private static DbType InferDbType(object value)
        {
            if (value is DateTime) return DbType.DateTime;
            if (value is bool) return DbType.Boolean;
            if (value is decimal) return DbType.Decimal;
            if (value is int) return DbType.Int32;
            if (value is short) return DbType.Int16;
            if (value is byte[]) return DbType.Binary;
            if (value is Guid) return DbType.Guid;
            if (value is double) return DbType.Double;
            return DbType.String;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        public override int Count
        {
            get { return _items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        public new OleDbParameter this[int index]
        {
            get { return _items[index]; }
        }

        public override int Add(object value)
        {
            // There is no check that the parameter already belongs to another collection, which
            // OleDb rejects with ArgumentException.
            _items.Add(Cast(value));
            return _items.Count - 1;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter(parameterName, value);
            _items.Add(p);
            return p;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return _items.Contains(value as OleDbParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return _items.FindIndex(p => String.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, Cast(value));
        }

        public override void Remove(object value)
        {
            _items.Remove(value as OleDbParameter);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            // An unknown name gives index -1, so the list throws ArgumentOutOfRangeException here
            // and in the name-based accessors below, where OleDb throws IndexOutOfRangeException.
            _items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return _items[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = Cast(value);
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _items[IndexOf(parameterName)] = Cast(value);
        }

        private static OleDbParameter Cast(object value)
        {
            OleDbParameter p = value as OleDbParameter;
            if (p == null)
            {
                throw new InvalidCastException("The OleDbParameterCollection only accepts non-null OleDbParameter type objects.");
            }
            return p;
        }
    }
}
