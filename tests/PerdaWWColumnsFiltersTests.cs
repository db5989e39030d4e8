/*
 * Drives the list page through its handlers to check the column selector and the saved-filter
 * menu. Each test clears the table, seeds rows, signs in a Browser and opens the page. Actions are
 * posts of named events whose form fields come from the HTML rendered last, so every Post must
 * follow an Open or a Post that left HTML. Column choices and filters stay in the Browser's
 * session, which is why reopening the page and running the export show the same headers. The
 * helpers read headers, the selector JSON, the export's header row and the filter menu out of that
 * HTML or file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using GeneXus.Programs.wwpbaseobjects;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Xunit;

namespace Perda.Tests
{
	/// <summary>Keeps a value in the browser's web session, as an earlier visit would have.</summary>
	class SetSession : IHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// The pair is written into the session of whatever request runs this handler.
		/// </summary>
		readonly string key, value;
		public SetSession( string key, string value ) { this.key = key; this.value = value; }
		public bool IsReusable { get { return false; } }
		/// <summary>
		/// The value goes into the session the Browser attaches, so the next request through the
		/// same Browser reads it.
		/// </summary>
		public void ProcessRequest( HttpContext context ) { context.Session[key] = value; }
	}

	/// <summary>Visible columns and manage filters, through the handlers as the web host runs them.</summary>
	public class PerdaWWColumnsFiltersTests
	{
		/// <summary>
		/// All sixteen column titles in grid order. Tests compare whole lists, so renaming, adding
		/// or reordering a column breaks them.
		/// </summary>
		static readonly string[] All = { "Data", "Consultor", "Cliente", "Revenda", "Cod", "Aplicação", "Medida", "Grupo", "Descrição", "Preço", "Qtde. Perdida", "Loja Conc.", "Marca", "Modelo Conc", "Preço Conc", "Motivo" };

		static List<string> Headers( Browser b )
		{
			// Takes the decoded text of every th cell and drops empty headers, so only titled
			// columns remain, in page order.
			return Regex.Matches(b.Html, "<th>([^<]*)</th>").Cast<Match>().Select(m => HttpUtility.HtmlDecode(m.Groups[1].Value)).Where(t => t.Length > 0).ToList();
		}

		/// <summary>The selector's JSON as the page rendered it, with the named columns hidden.</summary>
		static string Choose( Browser b, params string[] hidden )
		{
			// Reads the data-columns attribute, decodes its HTML entities and parses the JSON.
			// Each entry of Columns has Columnname and Isvisible. With no names passed, every
			// column becomes visible, which is how a test restores the full set.
			JObject o = JObject.Parse(HttpUtility.HtmlDecode(Regex.Match(b.Html, "data-columns=\"([^\"]*)\"").Groups[1].Value));
			foreach ( JToken c in o["Columns"] )
				c["Isvisible"] = !hidden.Contains((string)c["Columnname"]);
			return o.ToString();
		}

		/// <summary>Runs the Export button and returns the header row of the sheet (the row with "Cliente").</summary>
		static List<string> ExportHeader( Browser b )
		{
			// The export event answers with a redirect, so the Location the Browser keeps is the
			// file's path relative to the working directory.
			b.Post("'DOEXPORT'");
			string path = Path.Combine(Environment.CurrentDirectory, b.Location);
			try
			{
				using ( ExcelPackage package = new ExcelPackage(new FileInfo(path)) )
				{
					ExcelWorksheet sheet = package.Workbook.Worksheets[1];
					// Rows are scanned until one contains the Cliente title, which skips the
					// filter lines above the header. Blank cells are dropped so the list lines up
					// with Headers.
					for ( int r = 1; r <= sheet.Dimension.End.Row; r++ )
					{
						List<string> cells = Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => Convert.ToString(sheet.Cells[r, c].Value)?.Trim() ?? "").Where(c => c.Length > 0).ToList();
						if ( cells.Contains("Cliente") )
							return cells;
					}
					// When no header row is found the result is an empty list, which fails any
					// equality check against the titles.
					return new List<string>();
				}
			}
			finally
			{
				// The file is deleted even when reading throws, so runs leave no sheets behind in
				// the working directory.
				File.Delete(path);
			}
		}

		static List<string> Options( Browser b )
		{
			// Cuts the HTML from the manage-filters container to its first closing div, so the
			// button texts in that slice are the menu options in order. If the container is
			// missing, IndexOf returns -1 and Substring throws.
			string html = b.Html.Substring(b.Html.IndexOf("id=\"DDO_MANAGEFILTERSContainer\""));
			html = html.Substring(0, html.IndexOf("</div>"));
			return Regex.Matches(html, "<button[^>]*>([^<]*)</button>").Cast<Match>().Select(m => HttpUtility.HtmlDecode(m.Groups[1].Value)).ToList();
		}

		static string ManageFilters( Browser b, string key )
		{
			// Fires the option-click event with the given key. The fixed options use keys in the
			// <#...#> form, and any other key is the name of a saved filter.
			return b.Post("DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_Activeeventkey", key);
		}

		[Fact]
		public void HiddenColumnsLeaveTheGridAndTheExportAndComeBack( )
		{
			TestDb.Clear();
			TestDb.Insert("ana", "Loja A", new DateTime(2026, 3, 1), marca: "Pirelli");
			Browser b = new Browser().SignIn("ana");
			b.Open();
			// The columns button must render with an onclick and must also be wired up by script.
			Assert.Matches("<button type=\"button\" id=\"BTNEDITCOLUMNS\"[^>]*onclick", b.Html);
			Assert.Contains("document.getElementById(\"BTNEDITCOLUMNS\").onclick", b.Html);
			Assert.Equal(All, Headers(b));
			b.Post("DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues", Choose(b, "Consultor", "Marca"));
			string[] shown = All.Where(c => c != "Consultor" && c != "Marca").ToArray();
			Assert.Equal(shown, Headers(b));
			// The hidden user-name column has no cells at all, not empty ones, while the other
			// columns still show the row.
			Assert.Empty(b.Col("PERDAUSUNOM"));
			Assert.Equal(new[] { "Loja A" }, b.Col("PERDACLIENTE"));
			// A plain GET shows that the choice comes from the session and not from posted fields.
			b.Open();
			Assert.Equal(shown, Headers(b));
			Assert.Equal(shown, ExportHeader(b));
			b.Open();
			// Calling Choose with no names marks every column visible again.
			b.Post("DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues", Choose(b));
			Assert.Equal(All, Headers(b));
			Assert.Equal(All, ExportHeader(b));
		}

		[Fact]
		public void ASavedSelectorWithFewerColumnsKeepsTheNewOnesVisible( )
		{
			TestDb.Clear();
			Browser b = new Browser().SignIn("ana");
			// Builds a selector that knows only two columns, the first of them hidden, and stores
			// its XML under the session key the test gives.
			SdtWWPColumnsSelector saved = new SdtWWPColumnsSelector();
			new wwp_columnsselector_add(null).execute(ref saved, "Data", false);
			new wwp_columnsselector_add(null).execute(ref saved, "Cliente", true);
			b.Send(new SetSession("UserCustomValue.PerdaWWColumnsSelector", saved.ToXml(false, true, "WWPColumnsSelector", "PelneTra")), "GET", "/x.aspx", "", "");
			b.Open();
			// Every column except the first shows: the hidden one stays hidden, and the fourteen
			// columns the saved selector lacks are shown.
			Assert.Equal(All.Skip(1), Headers(b));
			Assert.Equal(All.Skip(1), ExportHeader(b));
		}

		[Fact]
		public void SaveCleanApplyAndDeleteAFilter( )
		{
			TestDb.Clear();
			TestDb.Insert("ana", "Loja A", new DateTime(2026, 3, 10), marca: "Pirelli");
			TestDb.Insert("ana", "Loja AB", new DateTime(2026, 3, 12), marca: "Dunlop");
			TestDb.Insert("ana", "Casa B", new DateTime(2026, 3, 20), marca: "Titan");
			TestDb.Insert("ana", "Loja C", new DateTime(2026, 5, 1), marca: "Pirelli");
			Browser b = new Browser().SignIn("ana");
			b.Open();
			// A user with no saved filters sees only the three fixed options.
			Assert.Equal(new[] { "Limpar filtros", "Salvar filtro como...", "Gerenciar filtros" }, Options(b));
			b.Filter("PerdaData", "01/03/2026", "31/03/2026");
			// Together the two filters keep two of the four rows: one fails the text, and one
			// whose client contains the text falls outside the date range.
			b.Filter("PerdaCliente", "loja");
			string[] filtered = { "Loja A", "Loja AB" };
			Assert.Equal(filtered, b.Col("PERDACLIENTE"));

			// Saving redirects to the save page with the state in the query. The test runs that
			// handler itself, a GET for the form and then a POST with the name.
			ManageFilters(b, "<#Save#>");
			Assert.StartsWith("wwpbaseobjects.savefilteras.aspx?", b.Location);
			string query = b.Location.Split('?')[1];
			Assert.Contains("name=\"name\"", b.Send(new savefilteras(), "GET", "/wwpbaseobjects.savefilteras.aspx", query, ""));
			b.Send(new savefilteras(), "POST", "/wwpbaseobjects.savefilteras.aspx", query, "name=A");
			Assert.Equal("perdaww.aspx", b.Location);
			b.Open();
			// The saved filter is added after the fixed options.
			Assert.Equal("A", Options(b).Last());

			ManageFilters(b, "<#Clean#>");
			// Clean drops every filter, so all four rows come back and the date field is emptied.
			Assert.Equal(4, b.Col("PERDACLIENTE").Count);
			Assert.DoesNotContain("value=\"01/03/2026\"", b.Html);

			// A different filter is set first, so applying the saved one must replace it rather
			// than add to it.
			b.Filter("PerdaMarca", "", "", "[\"Titan\"]");
			Assert.Equal(new[] { "Casa B" }, b.Col("PERDACLIENTE"));
			ManageFilters(b, "A");
			Assert.Equal(filtered, b.Col("PERDACLIENTE"));
			Assert.Contains("value=\"01/03/2026\"", b.Html);
			Assert.Contains("value=\"loja\"", b.Html);

			ManageFilters(b, "<#Manage#>");
			Assert.StartsWith("wwpbaseobjects.managefilters.aspx?", b.Location);
			query = b.Location.Split('?')[1];
			Assert.Contains("<td class=\"FilterName\">A</td>", b.Send(new managefilters(), "GET", "/wwpbaseobjects.managefilters.aspx", query, ""));
			// Deleting the only saved filter leaves the list with no name cells.
			Assert.DoesNotContain("FilterName", b.Send(new managefilters(), "POST", "/wwpbaseobjects.managefilters.aspx", query, "delete=A"));
			b.Open();
			Assert.Equal(3, Options(b).Count);
			// After the reopen the menu no longer lists the name, but the posted key still uses
			// it. The page answers with a message and keeps the filters it already had.
			ManageFilters(b, "A");
			Assert.Contains("O filtro selecionado não existe mais.", b.Html);
			Assert.Equal(filtered, b.Col("PERDACLIENTE"));
		}
	}
}
