// Stand-in for the maker's framework: Ice.DatasetAdapter, which copies rows between tablesets and System.Data DataSets.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Ice
{
    /// <summary>
    /// Copies rows between a tableset and a DataSet, table by table name and column by column name.
    /// </summary>
    public static class DatasetAdapter
    {
        /// <summary>
        /// Replaces the rows of the DataSet's tables with the tableset's, creating missing tables and columns.
        /// </summary>
        public static void Copy(IceTableset source, DataSet target)
        {
            foreach (IIceTable table in source.Tables)
            {
                List<PropertyInfo> columns = Columns(table.RowType);
                DataTable dataTable = target.Tables[table.TableName] ?? target.Tables.Add(table.TableName);
                foreach (PropertyInfo column in columns.Where(c => !dataTable.Columns.Contains(c.Name)))
                {
                    dataTable.Columns.Add(column.Name, column.PropertyType);
                }
                dataTable.Rows.Clear();
                foreach (IceRow row in table)
                {
                    DataRow dataRow = dataTable.NewRow();
                    foreach (PropertyInfo column in columns)
                    {
                        dataRow[column.Name] = column.GetValue(row) ?? System.DBNull.Value;
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Copies the DataSet's rows into the tableset's tables, after their own rows where replaceRows is false.
        /// </summary>
        public static void Copy(DataSet source, IceTableset target, bool replaceRows)
        {
            foreach (IIceTable table in target.Tables)
            {
                if (replaceRows)
                {
                    table.Clear();
                }
                DataTable dataTable = source.Tables[table.TableName];
                if (dataTable == null)
                {
                    continue;
                }
                List<PropertyInfo> columns = Columns(table.RowType).Where(c => dataTable.Columns.Contains(c.Name)).ToList();
                foreach (DataRow dataRow in dataTable.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                {
                    IceRow row = (IceRow)System.Activator.CreateInstance(table.RowType);
                    foreach (PropertyInfo column in columns.Where(c => !dataRow.IsNull(c.Name)))
                    {
                        column.SetValue(row, dataRow[column.Name]);
                    }
                    table.Add(row);
                }
            }
        }

        /// <summary>
        /// The row type's columns, SpecifiedProperties last so that setting the others does not change it.
        /// </summary>
        private static List<PropertyInfo> Columns(System.Type rowType)
        {
            return rowType.GetProperties()
                .Where(p => p.IsDefined(typeof(DataMemberAttribute)) && p.CanWrite)
                .OrderBy(p => p.Name == "SpecifiedProperties")
                .ToList();
        }
    }
}
