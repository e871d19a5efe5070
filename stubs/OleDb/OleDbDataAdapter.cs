// Stands in for System.Data.OleDb.OleDbDataAdapter and OleDbDataReader with the Jet 4.0 provider:
// Fill and the reader serve the rows the command read from the SQLite file.
using System.Data.Common;

namespace System.Data.OleDb
{
    internal sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, 0, 0, "Table");
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Fill(dataSet, 0, 0, srcTable);
        }

        /// <summary>
        /// As DbDataAdapter fills: skips startRecord rows, takes maxRecords (0 = all), adds the rows
        /// unchanged to the table of that name, which is made or widened as needed.
        /// </summary>
        public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
        {
            DataTable result = selectCommand.ExecuteTable();
            DataTable target = dataSet.Tables[srcTable];
            if (target == null)
            {
                target = result.Clone();
                target.TableName = srcTable;
                dataSet.Tables.Add(target);
            }
            foreach (DataColumn column in result.Columns)
            {
                if (!target.Columns.Contains(column.ColumnName))
                {
                    target.Columns.Add(column.ColumnName, column.DataType);
                }
            }
            int count = 0;
            target.BeginLoadData();
            // A negative startRecord or maxRecords is not refused here, unlike DbDataAdapter,
            // which throws ArgumentException for either. In this stub a negative maxRecords reads
            // every row, and a negative startRecord fails at the first row index.
            for (int i = startRecord; i < result.Rows.Count && (maxRecords <= 0 || count < maxRecords); i++, count++)
            {
                DataRow row = target.NewRow();
                foreach (DataColumn column in result.Columns)
                {
                    row[column.ColumnName] = result.Rows[i][column];
                }
                target.Rows.Add(row);
                row.AcceptChanges();
            }
            target.EndLoadData();
            return count;
        }
    }

    internal sealed class OleDbDataReader : DbDataReader
    {
        private readonly DataTableReader inner;

        internal OleDbDataReader(DataTable table)
        {
            inner = table.CreateDataReader();
        }

        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return -1; } }
        public override void Close() { inner.Close(); }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        /// <summary>
        /// Gives DataTableReader's type name, which is the .NET type's name such as Int32.
        /// OleDbDataReader gives the OLE DB type name instead, such as DBTYPE_I4.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override Collections.IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return false; }
        public override bool Read() { return inner.Read(); }
    }
}
