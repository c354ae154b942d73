// Stand-in for ExcelDataReader.DataSet (not served here): the AsDataSet extension method as the
// program calls it, with no configuration. Each sheet becomes one DataTable, every row of the
// sheet one DataRow (no header row), an empty cell DBNull.
using System;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderDataSetExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var result = new DataSet();
            do
            {
                var table = new DataTable(reader.Name);
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                        table.Columns.Add("Column" + table.Columns.Count, typeof(object));
                    var row = table.NewRow();
                    for (var i = 0; i < reader.FieldCount; i++)
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
                result.Tables.Add(table);
            } while (reader.NextResult());
            return result;
        }
    }
}
