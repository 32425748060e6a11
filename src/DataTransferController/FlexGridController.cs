/*
 * Serves FlexGrid contents to the client as JSON through two GET actions: one describes the
 * columns and one returns a page of rows. Both name each cell by "c_" plus the zero-padded column
 * index, which lets the client match row values to column definitions. When no column has a title,
 * GetColumns copies the first data row into the column titles. This changes the grid itself, so
 * later calls see those titles as set.
 */
using System;
using Miberia.WebMap.Common.WebApi;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Miberia.WebMap.Common.WebApi.SessionManagement;
using Miberia.WebMap.Common.Builders;
using Microsoft.AspNetCore.StaticFiles;
using Miberia.Web.VBUC;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace Miberia.Web.DataTransferController
{
	[Route("api/[controller]/[action]")]
	[ApiController]
	public class FlexGridController : ControllerBase
	{
		public FlexGridController()
		{
		}


        private static string GetValidFieldName(string fieldName)
        {
            // Replaces spaces, carriage returns and line feeds with underscores. Keys built here,
            // such as "c_007", contain none of these and pass through unchanged.
            fieldName = fieldName.Replace(" ", "_");
            fieldName = fieldName.Replace('\r', '_');
            fieldName = fieldName.Replace('\n', '_');
            return fieldName;
        }

        // GET api/flexgrid/getcolumns/{id}
        [HttpGet("{id}")]
        public JsonResult GetColumns(FlexGrid grid)
        {
            JArray columns = new JArray();
            JObject result = new JObject();

            // Ist der Text der Header-Spalten gesetzt (Designer), wird dieser
            // verwendet. Sonst wird Item[0] als Header herangezogen.
            if (!ColumnsDefined(grid) && grid.Items.Count > 0)
            {
                TakeFirstRowAsColumnHeaders(grid);
            }

            // Columns are listed in grid.Columns order. ColAlignment is read at the same column
            // index, so it needs an entry for each column.
            foreach (DataGridViewColumn column in grid.Columns) // Alle Spalten ausgeben
            {
                // Prefix darf nicht mit Zahl starten, sonst field(.) nicht gültig für AngularJS http://stackoverflow.com/questions/4792559/why-we-cant-use-numbers-as-properties-names-in-javascript
                string fieldName = "c_" + column.Index.ToString("D3");
                // Format D3 pads to at least three digits: index 7 gives "c_007" and index 1234
                // gives "c_1234".
                fieldName = GetValidFieldName(fieldName);
                JObject columnDet = new JObject
                {
                    ["field"] = fieldName,
                    ["title"] = column.Text ?? string.Empty,
                    ["align"] = (int)grid.ColAlignment[column.Index],
                    ["width"] = column.Width
                };
                columns.Add(columnDet);
            }
            result.Add("Columns", columns);

            return new JsonResult(result);
        }

        // GET api/flexgrid/getpage/{id}?skip=0&take=20
        [HttpGet("{id}")]
        public JObject GetPage(FlexGrid grid, [FromQuery] int skip, [FromQuery] int take)
        {
            JObject result = new JObject();
            JArray rows = new JArray();
            int totalItems = grid.Items.Count;
            int taken = 0;
            int serverIndexOffset = 0;

            if (grid.FixedRows > 0)
            {
                // Any number of fixed rows shifts serverIndex by exactly one, not by FixedRows.
                // With FixedRows 2, item 0 is reported as serverIndex 1.
                serverIndexOffset = 1;
            }

            // Walks from skip until the list ends or take rows are collected. With 25 items, skip
            // 20 and take 10, it returns rows 20 to 24, five in total, while Length still reports
            // 25.
            for (int index = skip; index < totalItems && taken < take; index++)
            {
                FlexGridRow gridRow = grid.Items[index];
                JObject rowObj = GetRowValues(gridRow);
                rowObj["serverIndex"] = index + serverIndexOffset;
                rows.Add(rowObj);
                taken++;
            }

            result.Add("Rows", rows); // data
            result.Add("Length", totalItems); // anzahl

            return result;
        }

        private static JObject GetRowValues(FlexGridRow item)
        {
            var rowObj = new JObject();
            for (int columnIndex = 0; columnIndex < item.RowContent.Length; columnIndex++)
            {
                string content = item.RowContent[columnIndex];
                string fieldName = "c_" + columnIndex.ToString("D3");
                fieldName = GetValidFieldName(fieldName);
                Color? backColor = item.CellsBackColor[columnIndex];
                Color? foreColor = item.CellsForeColor[columnIndex];

                // A cell is sent as a plain string unless a back or fore color is set. In that
                // case it becomes an object with Text plus only the colors present, as hex
                // strings.
                bool hasExtendedContent = backColor.HasValue || foreColor.HasValue;
                if (hasExtendedContent)
                {
                    JObject cellObject = new JObject();
                    cellObject.Add("Text", content);
                    if (backColor.HasValue)
                    {
                        cellObject.Add("Back", backColor.Value.ColorToHex());
                    }
                    if (foreColor.HasValue)
                    {
                        cellObject.Add("Fore", foreColor.Value.ColorToHex());
                    }
                    rowObj.Add(fieldName, cellObject);
                }
                else
                {
                    rowObj.Add(fieldName, content);
                }
            }

            return rowObj;
        }

        /// <summary>
        /// Transfers first row to column headers
        /// </summary>
        private static void TakeFirstRowAsColumnHeaders(FlexGrid grid)
        {
            for (int columnIndex = 0; columnIndex < grid.Columns.Count; columnIndex++)
            {
                DataGridViewColumn column = grid.Columns[columnIndex];
                // Each column needs a matching entry in the first row's RowContent. The caller
                // runs this only when Items has at least one row.
                column.Text = grid.Items[0].RowContent[columnIndex];
            }
        }

        /// <summary>
        /// Gets True if any of the Columns has Text defined
        /// </summary>
        private bool ColumnsDefined(FlexGrid grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Any non-null text counts, including an empty string, so one titled column stops
                // the first row from being used as headers.
                if (column.Text != null) // nur wenn auch Spaltenname im Designer gesetzt wurde
                {
                    return true;
                }
            }
            return false;
        }
	}
}
