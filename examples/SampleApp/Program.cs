// Starts the bundle the way the host does and puts a sample form's controls into the session.
using System.Drawing;
using Miberia.Web.BundleVBUC.DTO;
using Miberia.Web.VBUC;
using Miberia.WebMap.Common.Builders;
using Miberia.WebMap.Common.WebApi.SessionManagement;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

// BuildWebMap registers the mappers through Registrations only after the app is built, so the
// session below can be filled before Run.
var app = WebApplication.CreateBuilder(args).BuildWebMap(new Registrations());
// The session is a singleton dictionary; each key given below is the id in the route and the Id of
// the observable's JSON.
var session = app.Services.GetRequiredService<SessionObservables>();

// Both color arrays have one slot per cell and start all null, so every cell starts without colors
// of its own.
FlexGridRow Row(params string[] cells) =>
    new FlexGridRow { RowContent = cells, CellsBackColor = new Color?[cells.Length], CellsForeColor = new Color?[cells.Length] };

// An empty Click handler still counts as attached, so the mapper reports Click as true.
var grid = new FlexGrid { FixedRows = 1, RowHeightMin = 240, Click = (sender, e) => { } };
grid.Columns.Add(new DataGridViewColumn { Index = 0, Text = "Name", Width = 120 });
grid.Columns.Add(new DataGridViewColumn { Index = 1, Text = "City", Width = 100 });
grid.Columns.Add(new DataGridViewColumn { Index = 2, Text = "Amount", Width = 80 });
// Alignment values are listed by column index: 1 for Name, 4 for City, 7 for Amount.
grid.ColAlignment.AddRange(new short[] { 1, 4, 7 });
grid.Items.Add(Row("Ada", "London", "120.50"));
grid.Items.Add(Row("Blaise", "Paris", "-15.00"));
grid.Items.Add(Row("Carl", "Berlin", "99.90"));
// Items[1] is the Blaise row, and index 2 is its Amount cell.
grid.Items[1].CellsForeColor[2] = Color.Red;
grid.Items[2].CellsBackColor[0] = Color.LightYellow;
grid.Items[2].CellsForeColor[0] = Color.Navy;

session["grid"] = grid;
session["adodc"] = new ADODataControlHelper { Name = "Adodc1", Text = "Customers", NextClick = (sender, e) => { } };
session["data"] = new DaoDataControlHelper { Text = "Data1" };
session["shape"] = new ShapeHelper { FillColor = Color.Orange, ShapeInternal = Shape.Shapes.Circle, BackStyleInternal = Shape.BackStyle.Opaque };

// Run blocks and serves requests until the host is stopped.
app.Run();
