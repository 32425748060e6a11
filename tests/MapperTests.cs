/*
 * Runs each mapper through the changes endpoint. A GET maps every observable in the session to
 * JSON, ending in Id and MapperId, and a POST hands the client's JSON back to the mapper. The
 * FlexGrid tests also show change tracking: the first GET sends every member, and later GETs send
 * null for some members while they are unchanged.
 */
using System.Drawing;
using System.Threading.Tasks;
using Miberia.Web.VBUC;
using Xunit;

namespace Miberia.Web.Tests
{
    public class MapperTests
    {
        [Fact]
        public async Task FlexGridMapSendsItsStateAndHandlers()
        {
            // RowHeightMin goes out as RowHeight, and only Click is attached, so only Click shows
            // true.
            var grid = new FlexGrid { WordWrap = true, FixedColumns = 1, RowHeightMin = 300, CurrentRowIndexInternal = 2, Click = (sender, e) => { } };
            var client = await Host.StartAsync(("grid", grid));

            Assert.Equal(
                """[{"WordWrap":true,"RowHeight":300,"FixedColumns":1,"Refresh":false,"RefreshColumns":false,"Visible":true,"EventChanges":{"Click":true,"DoubleClick":false,"MouseUp":false,"MouseDown":false,"Scroll":false},"CurrentRowIndex":2,"CurrentColumnIndex":0,"Id":"grid","MapperId":"flxGrd"}]""",
                await client.GetChangesAsync());
        }

        [Fact]
        public async Task ChangedOnlyMembersAreSentWhenTheyChange()
        {
            var grid = new FlexGrid { RowHeightMin = 300 };
            var client = await Host.StartAsync(("grid", grid));
            // This first GET sends every member and records what it sent, so the next GET shows
            // only the changes.
            await client.GetChangesAsync();

            // RowHeight, Refresh, RefreshColumns and the two current indexes come back null, and
            // EventChanges is empty, while WordWrap, FixedColumns and Visible are sent on every
            // GET.
            Assert.Equal(
                """[{"WordWrap":false,"RowHeight":null,"FixedColumns":0,"Refresh":null,"RefreshColumns":null,"Visible":true,"EventChanges":{},"CurrentRowIndex":null,"CurrentColumnIndex":null,"Id":"grid","MapperId":"flxGrd"}]""",
                await client.GetChangesAsync());
            // Only RowHeight 400 and DoubleClick should appear; all other change-tracked members
            // stay null.
            grid.RowHeightMin = 400;
            grid.DoubleClick = (sender, e) => { };
            Assert.Equal(
                """[{"WordWrap":false,"RowHeight":400,"FixedColumns":0,"Refresh":null,"RefreshColumns":null,"Visible":true,"EventChanges":{"DoubleClick":true},"CurrentRowIndex":null,"CurrentColumnIndex":null,"Id":"grid","MapperId":"flxGrd"}]""",
                await client.GetChangesAsync());
        }

        [Fact]
        public async Task FlexGridApplyChangesMovesCursorAndSelectionTogether()
        {
            var grid = new FlexGrid { CurrentColumnIndexInternal = 1, ColSelInternal = 1, RowHeightMin = 200 };
            var client = await Host.StartAsync(("grid", grid));

            // Posting only CurrentRowIndex 3 moves RowSel to 3 as well, and the column indexes and
            // RowHeightMin keep their values.
            await client.PostChangesAsync("""[{"Id":"grid","CurrentRowIndex":3}]""");
            Assert.Equal((3, 3, 1, 1, 200L), (grid.CurrentRowIndexInternal, grid.RowSelInternal, grid.CurrentColumnIndexInternal, grid.ColSelInternal, grid.RowHeightMin));
            // RowHeight in the client's JSON is applied to RowHeightMin, and CurrentColumnIndex 4
            // moves ColSel with it.
            await client.PostChangesAsync("""[{"Id":"grid","CurrentColumnIndex":4,"RowHeight":300}]""");
            Assert.Equal((3, 3, 4, 4, 300L), (grid.CurrentRowIndexInternal, grid.RowSelInternal, grid.CurrentColumnIndexInternal, grid.ColSelInternal, grid.RowHeightMin));
        }

        [Fact]
        public async Task AdoDataControlMapsAndAppliesTheClientsChanges()
        {
            var adodc = new ADODataControlHelper { Name = "Adodc1", Text = "Customers", NextClick = (sender, e) => { } };
            var client = await Host.StartAsync(("adodc", adodc));

            Assert.Equal(
                """[{"Text":"Customers","Name":"Adodc1","Visible":true,"Enabled":true,"EventChanges":{"FirstClick":false,"PreviousClick":false,"NextClick":true,"LastClick":false},"Id":"adodc","MapperId":"adodc"}]""",
                await client.GetChangesAsync());
            await client.PostChangesAsync("""[{"Id":"adodc","Name":"Adodc2","Visible":true}]""");
            // Text, absent from the posted JSON, keeps Customers, while Enabled, also absent, is
            // expected to end false.
            Assert.Equal(("Customers", "Adodc2", true, false), (adodc.Text, adodc.Name, adodc.Visible, adodc.Enabled));
        }

        [Fact]
        public async Task DaoDataControlHelperSendsTextAndKeepsItsOwn()
        {
            var data = new DaoDataControlHelper { Text = "Data1" };
            var client = await Host.StartAsync(("data", data));

            // The DAO mapper sends only Text, under MapperId daodatach.
            Assert.Equal("""[{"Text":"Data1","Id":"data","MapperId":"daodatach"}]""", await client.GetChangesAsync());
            await client.PostChangesAsync("""[{"Id":"data","Text":"Other"}]""");
            // Posting a different Text leaves the model's Text unchanged.
            Assert.Equal("Data1", data.Text);
        }

        [Fact]
        public async Task ShapeHelperSendsFillColorAsHexAndItsStyles()
        {
            // BackStyle is left at its default, Transparent.
            var shape = new ShapeHelper { FillColor = Color.Orange, ShapeInternal = Shape.Shapes.Circle, BorderStyleInternal = Shape.BorderStyle.Dot, FillStyleInternal = Shape.FillStyle.Cross, Visible = false };
            var client = await Host.StartAsync(("shape", shape));

            // Orange is sent as hex #FFA500, and each enum is sent as its number: BackStyle 0, Dot
            // 3, Cross 6, Circle 3.
            Assert.Equal(
                """[{"FillColor":"#FFA500","BackStyle":0,"BorderStyle":3,"FillStyle":6,"Shape":3,"Visible":false,"Id":"shape","MapperId":"shphlpr"}]""",
                await client.GetChangesAsync());
        }
    }
}
