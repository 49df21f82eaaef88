/*
 * Checks each generated row type of the SerialNoAssign tableset by reflection. Every column is
 * filled with a value derived from its position, and the row is round-tripped through its own
 * Serialize and Deserialize. Each setter is checked against the bit its nested enum gives it in
 * SpecifiedProperties. Three sample rows check the key delegates and ToString, and the table's
 * DataRowExistsInTable lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Erp.Tablesets;
using Ice;
using Xunit;

namespace SerialNoAssign.Tests
{
    public class RowTests
    {
        /// <summary>
        /// The five row types that each theory below runs against, one test case per type.
        /// </summary>
        public static TheoryData<Type> RowTypes = new TheoryData<Type>
        {
            typeof(SelectSerialNumbersParamsRow), typeof(SelectedSerialNumbersRow), typeof(SelectedSerialNumbersListRow), typeof(SerialNoAssignRow), typeof(SNFormatRow),
        };

        private static IEnumerable<PropertyInfo> Columns(Type rowType)
        {
            // SpecifiedProperties is left out by name, so only real columns remain and the bit
            // mask is checked on its own.
            return rowType.GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute)) && p.Name != "SpecifiedProperties");
        }

        /// <summary>
        /// A value of the column's type that differs from column to column.
        /// </summary>
        private static object Value(PropertyInfo column, int seed)
        {
            // Type codes choose the value. String gets the column's name plus "é" so a multi-byte
            // UTF-8 character goes through. Int32 gets a negative value (seed 2 gives -2007).
            // Decimal gets a fraction (seed 2 gives 24691.356m). Boolean gets true, which differs
            // from the default false. Any other type code gets a Guid whose first field is the
            // seed.
            switch (Type.GetTypeCode(column.PropertyType))
            {
                case TypeCode.String: return column.Name + " é " + seed;
                case TypeCode.Int32: return -1000 * seed - 7;
                case TypeCode.Decimal: return 12345.678m * seed;
                case TypeCode.Boolean: return true;
                default: return new Guid(seed, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11);
            }
        }

        [Theory]
        [MemberData(nameof(RowTypes))]
        public void Row_round_trips_through_its_own_Serialize_and_Deserialize_null_strings_included(Type rowType)
        {
            IceRow row = (IceRow)Activator.CreateInstance(rowType);
            List<PropertyInfo> columns = Columns(rowType).ToList();
            for (int i = 0; i < columns.Count; i++)
            {
                // Seeds start at 1, so no column gets a zero decimal or a Guid whose first field
                // is zero.
                columns[i].SetValue(row, Value(columns[i], i + 1));
            }
            // One string column is nulled so the null case travels too; First throws if the row
            // has no string column.
            columns.First(c => c.PropertyType == typeof(string)).SetValue(row, null);
            // The mask is overwritten after the setters have run, because they set bits
            // themselves. The pattern (0xA5, 0xA4, 0xA7, …) also covers bits that no setter
            // touches.
            row.SpecifiedProperties = Enumerable.Range(0, row.SpecifiedProperties.Length).Select(i => (byte)(0xA5 ^ i)).ToArray();
            MemoryStream stream = new MemoryStream();
            row.Serialize(stream);
            // Rewinds the stream so Deserialize reads from the first byte written.
            stream.Position = 0;

            IceRow copy = (IceRow)Activator.CreateInstance(rowType);
            copy.Deserialize(stream);

            // Deserialize must read exactly what Serialize wrote, no fewer and no more bytes.
            Assert.Equal(stream.Length, stream.Position);
            Assert.Equal(row.SpecifiedProperties, copy.SpecifiedProperties);
            foreach (PropertyInfo column in columns)
            {
                Assert.Equal(column.GetValue(row), column.GetValue(copy));
            }
        }

        [Theory]
        [MemberData(nameof(RowTypes))]
        public void Setting_a_column_marks_its_own_bit_and_Unspecified_clears_it(Type rowType)
        {
            // The row's single nested enum lists its columns, and each member's value is that
            // column's bit number; Single throws if there is no enum or more than one.
            Type columnNames = rowType.GetNestedTypes().Single(t => t.IsEnum);
            foreach (PropertyInfo column in Columns(rowType))
            {
                IceRow row = (IceRow)Activator.CreateInstance(rowType);
                // Enum.Parse needs each column's property name to match an enum member exactly.
                int bit = (int)Enum.Parse(columnNames, column.Name);
                Assert.All(row.SpecifiedProperties, b => Assert.Equal(0, b));

                column.SetValue(row, Value(column, 1));
                byte[] expected = new byte[row.SpecifiedProperties.Length];
                // Bit 10, for example, is byte 10 / 8 = 1 with mask 1 << 2 = 0x04, and every other
                // byte stays 0.
                expected[bit / 8] = (byte)(1 << (bit % 8));
                Assert.Equal(expected, row.SpecifiedProperties);

                // Not every column has a Set…Unspecified method; where it is absent, only the
                // setting half is checked.
                MethodInfo unspecified = rowType.GetMethod("Set" + column.Name + "Unspecified");
                if (unspecified != null)
                {
                    unspecified.Invoke(row, null);
                    Assert.All(row.SpecifiedProperties, b => Assert.Equal(0, b));
                }
            }
        }

        /// <summary>
        /// Each case gives a row, its key column names and the key values joined by ", ".
        /// SerialNoAssignRow also sets JobNumber, which must stay out of its key.
        /// </summary>
        public static TheoryData<IceRow, string[], string> KeyedRows = new TheoryData<IceRow, string[], string>
        {
            { new SelectedSerialNumbersRow { Company = "EPIC06", PartNum = "PUMP-100", SerialNumber = "PMP-00001" }, new[] { "Company", "PartNum", "SerialNumber" }, "EPIC06, PUMP-100, PMP-00001" },
            { new SerialNoAssignRow { Company = "EPIC06", PartNum = "PUMP-100", JobNumber = "J1000" }, new[] { "Company", "PartNum" }, "EPIC06, PUMP-100" },
            { new SNFormatRow { Company = "EPIC06", PartNum = "PUMP-100", Plant = "MfgSys" }, new[] { "Company", "PartNum", "Plant" }, "EPIC06, PUMP-100, MfgSys" },
        };

        [Theory]
        [MemberData(nameof(KeyedRows))]
        public void Key_delegates_and_ToString_give_the_rows_key(IceRow row, string[] names, string text)
        {
            // The values are typed as object[] to match what KeyValuesDelegate returns, so
            // Assert.Equal compares them element by element.
            object[] values = text.Split(", ");
            Assert.Equal(names, row.KeyNamesDelegate());
            Assert.Equal(values, row.KeyValuesDelegate());
            Assert.Equal(names.Zip(values, (n, v) => new KeyValuePair<string, object>(n, v)), row.KeysNameValuePairsDelegate());
            Assert.Equal(text, row.ToString());
        }

        [Theory]
        [MemberData(nameof(KeyedRows))]
        public void DataRowExistsInTable_matches_the_key_without_regard_to_case(IceRow row, string[] names, string text)
        {
            SerialNoAssignTableset tableset = new SerialNoAssignTableset();
            // Finds the one table of a new tableset that holds this row type; Single throws unless
            // exactly one matches.
            IIceTable table = tableset.Tables.Single(t => t.RowType == row.GetType());
            table.Add(row);
            // DataRowExistsInTable is read by reflection from the table's own type.
            FindByPKDelegate exists = (FindByPKDelegate)table.GetType().GetProperty("DataRowExistsInTable").GetValue(table);
            DataTable dataTable = new DataTable();
            foreach (string name in names)
            {
                dataTable.Columns.Add(name, typeof(string));
            }

            // The split string[] goes to Rows.Add as its params object[], one key value per string
            // column. The lower-cased key must still be found.
            Assert.True(exists(table, dataTable.Rows.Add(text.ToLowerInvariant().Split(", "))));
            // Changing only PartNum must give no match.
            Assert.False(exists(table, dataTable.Rows.Add(text.Replace("PUMP-100", "PUMP-200").Split(", "))));
        }
    }
}
