// Stands in for System.Data.SQLite's SQLiteParameter and SQLiteParameterCollection. A parameter
// holds a Mono.Data.Sqlite SqliteParameter and hands every property on to it; the collection is a
// plain list whose parameters SQLiteCommand hands on to Mono's command when it runs.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    /// <summary>
    /// A named value handed to a SQLiteCommand.
    /// </summary>
    public sealed class SQLiteParameter : DbParameter
    {
        private readonly SqliteParameter inner;

        public SQLiteParameter()
        {
            inner = new SqliteParameter();
        }

        public SQLiteParameter(string parameterName, object value)
        {
            inner = new SqliteParameter(parameterName, value);
        }

        public SQLiteParameter(string parameterName, DbType dbType)
        {
            inner = new SqliteParameter(parameterName, dbType);
        }

        internal SqliteParameter Inner
        {
            get { return inner; }
        }

        public override DbType DbType
        {
            get { return inner.DbType; }
            set { inner.DbType = value; }
        }

        public override ParameterDirection Direction
        {
            get { return inner.Direction; }
            set { inner.Direction = value; }
        }

        public override bool IsNullable
        {
            get { return inner.IsNullable; }
            set { inner.IsNullable = value; }
        }

        public override string ParameterName
        {
            get { return inner.ParameterName; }
            set { inner.ParameterName = value; }
        }

        public override int Size
        {
            get { return inner.Size; }
            set { inner.Size = value; }
        }

        public override string SourceColumn
        {
            get { return inner.SourceColumn; }
            set { inner.SourceColumn = value; }
        }

        public override bool SourceColumnNullMapping
        {
            get { return inner.SourceColumnNullMapping; }
            set { inner.SourceColumnNullMapping = value; }
        }

        public override DataRowVersion SourceVersion
        {
            get { return inner.SourceVersion; }
            set { inner.SourceVersion = value; }
        }

        public override object Value
        {
            get { return inner.Value; }
            set { inner.Value = value; }
        }

        public override void ResetDbType()
        {
            inner.ResetDbType();
        }
    }

    /// <summary>
    /// The parameters of one SQLiteCommand.
    /// </summary>
    public sealed class SQLiteParameterCollection : DbParameterCollection
    {
        private readonly List<SQLiteParameter> items = new List<SQLiteParameter>();

        /// <summary>
        /// Adds a parameter of the given name and type and returns it, for its Value to be set.
        /// </summary>
        public SQLiteParameter Add(string parameterName, DbType parameterType)
        {
            // As with Add(object), a name already present gets a second entry here, where
            // System.Data.SQLite would replace the existing parameter.
            SQLiteParameter parameter = new SQLiteParameter(parameterName, parameterType);
            items.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// Appends even when a parameter of the same name is already held, so the list can hold two
        /// of one name and lookups by name find the first of them; System.Data.SQLite instead
        /// replaces the same-named parameter in place and returns that parameter's index.
        /// </summary>
        public override int Add(object value)
        {
            items.Add((SQLiteParameter)value);
            return items.Count - 1;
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
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as SQLiteParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as SQLiteParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (SQLiteParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as SQLiteParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (SQLiteParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (SQLiteParameter)value;
        }
    }
}
