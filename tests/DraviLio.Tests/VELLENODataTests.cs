/*
 * Builds one CSV line of fourteen header fields, sixty value columns and sixty quantity columns,
 * loads it into a VELLENOData record and adds its rows to the program's import table, checking
 * that only nonzero months give rows, dated backward from the header year and month.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using LumenWorks.Framework.IO.Csv;
using Xunit;

namespace DraviLio.Tests
{
    public class VELLENODataTests
    {
        [Fact]
        public void TheSixtyMonthLayoutGivesEachMonthWithAQuantityARowGoingBackInTime()
        {
            var quantities = new int[60];
            quantities[0] = 5;
            quantities[13] = 7;
            quantities[59] = 9;
            // Each value is ten times its quantity, so Val can be matched to Qty in every row.
            var line = string.Join(",", new[] { "ID", "P1", "Outlet", "A1", "A2", "Town", "2000", "x", "B1", "Brick", "1", "PR1", "2024", "2" }
                .Concat(quantities.Select(q => (q * 10).ToString()))
                .Concat(quantities.Select(q => q.ToString()))
                .Concat(new[] { "T0" }));
            var csv = new CsvReader(new StringReader(line), false);
            Assert.True(csv.ReadNextRecord());

            var record = new VELLENOData();
            record.PopulateFromCsv(csv);
            // The table the program uploads.
            var table = (DataTable)typeof(frmMain).GetMethod("CreateImportDataTable", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(FormatterServices.GetUninitializedObject(typeof(frmMain)), null);
            record.AddTempTableRow(table);

            // Index 13 counted back from 2024-2 gives 2023-1, and index 59 gives 2019-3.
            Assert.Equal(new[] { "2024-2 5 50", "2023-1 7 70", "2019-3 9 90" },
                table.Rows.Cast<DataRow>().Select(r => $"{r["Yr"]}-{r["Mth"]} {r["Qty"]} {r["Val"]}"));
            Assert.All(table.Rows.Cast<DataRow>(), r => Assert.Equal("P1", r["ProbeID"]));
        }
    }
}
