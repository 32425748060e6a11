/*
 * Tests the FlexGrid getcolumns and getpage endpoints through an in-memory host. Each test builds
 * a grid with Grid, puts it in the session under an id that becomes the last segment of the URL,
 * and compares the compact response with an exact JSON string.
 */
using System.Drawing;
using System.Threading.Tasks;
using Miberia.Web.VBUC;
using Xunit;

namespace Miberia.Web.Tests
{
    public class FlexGridControllerTests
    {
        /// <summary>
        /// Column i gets titles[i], width 100 + i and alignment i + 1, so every column's width and
        /// align in the expected JSON differ; the rows are added unchanged.
        /// </summary>
        private static FlexGrid Grid(string[] titles, params FlexGridRow[] rows)
        {
            var grid = new FlexGrid();
            for (int index = 0; index < titles.Length; index++)
            {
                grid.Columns.Add(new DataGridViewColumn { Index = index, Text = titles[index], Width = 100 + index });
                grid.ColAlignment.Add((short)(index + 1));
            }
            grid.Items.AddRange(rows);
            return grid;
        }

        [Fact]
        public async Task GetColumnsGivesEachColumn()
        {
            // Column 0 is expected as field c_000 with align 1 and width 100, and column 1 as
            // c_001 with align 2 and width 101.
            var client = await Host.StartAsync(("grid", Grid(new[] { "Name", "City" }, Host.Row("Ada", "London"))));

            Assert.Equal(
                """{"Columns":[{"field":"c_000","title":"Name","align":1,"width":100},{"field":"c_001","title":"City","align":2,"width":101}]}""",
                await client.GetJsonAsync("api/flexgrid/getcolumns/grid"));
        }

        [Fact]
        public async Task GetColumnsTakesTheFirstRowAsTitlesWhenNoColumnHasText()
        {
            // new string[2] gives two columns whose Text is null, so the expected titles Name and
            // City come from the first row.
            var client = await Host.StartAsync(("grid", Grid(new string[2], Host.Row("Name", "City"), Host.Row("Ada", "London"))));

            Assert.Equal(
                """{"Columns":[{"field":"c_000","title":"Name","align":1,"width":100},{"field":"c_001","title":"City","align":2,"width":101}]}""",
                await client.GetJsonAsync("api/flexgrid/getcolumns/grid"));
        }

        [Fact]
        public async Task GetPageGivesTheRowsFromSkipAtMostTake()
        {
            // FixedRows is 1, and Ada stays Items[0].
            var fixedRows = Grid(new[] { "Name", "City" }, Host.Row("Ada", "London"), Host.Row("Blaise", "Paris"), Host.Row("Carl", "Berlin"));
            fixedRows.FixedRows = 1;
            fixedRows.Items[1].CellsBackColor[1] = Color.Yellow;
            fixedRows.Items[1].CellsForeColor[1] = Color.Navy;
            fixedRows.Items[2].CellsForeColor[0] = Color.Red;
            var plain = Grid(new[] { "Name" }, Host.Row("Ada"), Host.Row("Blaise"));
            var client = await Host.StartAsync(("fixed", fixedRows), ("plain", plain));

            // With skip=1, Ada is passed over and only two rows remain though take is 5. Cells
            // with colors become objects holding Text plus the Back and Fore colors as hex that
            // have one, other cells stay plain text, serverIndex is the item index plus FixedRows
            // (Blaise, 1 + 1 = 2), and Length is all 3 items.
            Assert.Equal(
                """{"Rows":[{"c_000":"Blaise","c_001":{"Text":"Paris","Back":"#FFFF00","Fore":"#000080"},"serverIndex":2},{"c_000":{"Text":"Carl","Fore":"#FF0000"},"c_001":"Berlin","serverIndex":3}],"Length":3}""",
                await client.GetJsonAsync("api/flexgrid/getpage/fixed?skip=1&take=5"));
            // With FixedRows 0, Ada keeps serverIndex 0, take=1 stops after one row, and Length is
            // 2.
            Assert.Equal(
                """{"Rows":[{"c_000":"Ada","serverIndex":0}],"Length":2}""",
                await client.GetJsonAsync("api/flexgrid/getpage/plain?skip=0&take=1"));
            // A skip equal to the item count gives no rows, but Length still counts every item.
            Assert.Equal("""{"Rows":[],"Length":3}""", await client.GetJsonAsync("api/flexgrid/getpage/fixed?skip=3&take=5"));
        }
    }
}
