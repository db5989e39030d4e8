/*
 * Simulates a browser for the list page. Browser keeps one session across requests, runs each
 * handler with a minimal HttpWorkerRequest, and keeps the last HTML page and the redirect
 * Location. Post rebuilds the form from the hidden and text inputs of that HTML, overrides the
 * given fields and names the event, so calls chain like a user's clicks; Page, Sort and Filter are
 * posts with the grid's event fields. PerdaWWTests covers rows per user, paging ten rows at a
 * time, full-text and column filters, sorting, restoring the grid state from the session,
 * exporting and the empty grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Programs;
using OfficeOpenXml;
using Xunit;

namespace Perda.Tests
{
	/// <summary>A browser with its session: each request runs a handler as the web host does.</summary>
	class Browser
	{
		/// <summary>
		/// One session per Browser with a random id, so two Browsers in one test see separate
		/// state.
		/// </summary>
		readonly HttpSessionStateContainer session = new HttpSessionStateContainer("s" + Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
			new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
		/// <summary>
		/// Html is the last page that did not redirect. Location belongs to the last response and
		/// is null when that response did not redirect.
		/// </summary>
		public string Html = "", Location;

		class Request : HttpWorkerRequest
		{
			readonly string verb, path, query;
			readonly byte[] body;
			public readonly MemoryStream Out = new MemoryStream();
			public string Location;
			/// <summary>
			/// The form is encoded as UTF-8 bytes and handed over as the whole entity body.
			/// </summary>
			public Request( string verb, string path, string query, string form ) { this.verb = verb; this.path = path; this.query = query; body = Encoding.UTF8.GetBytes(form); }
			public override string GetUriPath( ) { return path; }
			public override string GetQueryString( ) { return query; }
			public override string GetRawUrl( ) { return path + (query.Length > 0 ? "?" + query : ""); }
			public override string GetHttpVerbName( ) { return verb; }
			public override string GetHttpVersion( ) { return "HTTP/1.0"; }
			public override string GetRemoteAddress( ) { return "127.0.0.1"; }
			public override int GetRemotePort( ) { return 40000; }
			public override string GetLocalAddress( ) { return "127.0.0.1"; }
			public override int GetLocalPort( ) { return 80; }
			public override string GetKnownRequestHeader( int index )
			{
				// Only POSTs report a form content type and a length, so only they carry form
				// fields for the page to read.
				if ( verb == "POST" && index == HeaderContentType ) return "application/x-www-form-urlencoded";
				if ( verb == "POST" && index == HeaderContentLength ) return body.Length.ToString();
				return null;
			}
			public override byte[] GetPreloadedEntityBody( ) { return body; }
			public override bool IsEntireEntityBodyIsPreloaded( ) { return true; }
			public override void SendStatus( int statusCode, string statusDescription ) { }
			/// <summary>
			/// Only the Location header is kept; the status and other headers are dropped.
			/// </summary>
			public override void SendKnownResponseHeader( int index, string value ) { if ( index == HeaderLocation ) Location = value; }
			public override void SendUnknownResponseHeader( string name, string value ) { if ( name == "Location" ) Location = value; }
			public override void SendResponseFromMemory( byte[] data, int length ) { Out.Write(data, 0, length); }
			public override void SendResponseFromFile( string filename, long offset, long length ) { }
			public override void SendResponseFromFile( IntPtr handle, long offset, long length ) { }
			public override void FlushResponse( bool finalFlush ) { }
			public override void EndOfRequest( ) { }
		}

		public string Send( IHttpHandler handler, string verb, string path, string query, string form )
		{
			Request wr = new Request(verb, path, query, form);
			HttpContext ctx = new HttpContext(wr);
			// Each new context gets the same session container, which carries the sign-in and the
			// grid state from one request to the next.
			SessionStateUtility.AddHttpSessionStateToContext(ctx, session);
			handler.ProcessRequest(ctx);
			ctx.Response.Flush();
			Location = wr.Location;
			string text = Encoding.UTF8.GetString(wr.Out.ToArray());
			// A redirect leaves Html as it was, so a Post after an export still reads the page's
			// form.
			if ( Location == null )
				Html = text;
			return text;
		}

		public Browser SignIn( string usuario )
		{
			Send(new login(), "GET", "/login.aspx", "usuario=" + HttpUtility.UrlEncode(usuario), "");
			// Sign-in must redirect to the list page. Only the last path segment is compared, so
			// both absolute and relative Locations pass.
			Assert.Equal("perdaww.aspx", Location?.Split('/').Last());
			return this;
		}

		public string Open( )
		{
			return Send(new perdaww(), "GET", "/perdaww.aspx", "", "");
		}

		/// <summary>Posts the page's form as the browser would: its hidden and text fields, changed by values.</summary>
		public string Post( string eventName, params string[] values )
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			// The regex expects attributes in the order type, optional id, name, value, and inputs
			// written otherwise are left out. A repeated name keeps its last value.
			foreach ( Match m in Regex.Matches(Html, "<input type=\"(?:hidden|text)\" (?:id=\"[^\"]*\" )?name=\"([^\"]*)\"[^>]*? value=\"([^\"]*)\"") )
				form[HttpUtility.HtmlDecode(m.Groups[1].Value)] = HttpUtility.HtmlDecode(m.Groups[2].Value);
			form["_EventName"] = eventName;
			// values holds name and value pairs; an odd count throws on the missing value.
			for ( int i = 0; i < values.Length; i += 2 )
				form[values[i]] = values[i + 1];
			// Keys and values are URL-encoded and joined into a standard form body.
			return Send(new perdaww(), "POST", "/perdaww.aspx", "", String.Join("&", form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))));
		}

		public string Page( string page )
		{
			// The page is a number or one of the words Next, Previous or Last.
			return Post("GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", page);
		}

		public string Sort( string column, int orderedBy, bool dsc )
		{
			// orderedBy is the grid's order number for the column, as the tests pair them: 11 with
			// price and 4 with client.
			return Post("DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_Activeeventkey", dsc ? "<#OrderDSC#>" : "<#OrderASC#>", "DDO_GRID_Selectedcolumn", column, "DDO_GRID_Selectedvalue_get", orderedBy.ToString());
		}

		public string Filter( string column, string text, string textTo = "", string selected = "" )
		{
			// An empty text clears that column's filter. selected holds a JSON list for
			// multi-select columns or the chosen value.
			return Post("DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", column,
				"DDO_GRID_Filteredtext_get", text, "DDO_GRID_Filteredtextto_get", textTo, "DDO_GRID_Selectedvalue_get", selected);
		}

		/// <summary>The texts of one grid column (cells PERDACLIENTE_0001, ...), row by row.</summary>
		public List<string> Col( string name )
		{
			// Cell ids end in a four-digit row suffix, so only grid cells match, in page order.
			return Regex.Matches(Html, "<td id=\"" + name + "_\\d{4}\">([^<]*)</td>").Cast<Match>().Select(m => HttpUtility.HtmlDecode(m.Groups[1].Value)).ToList();
		}

		/// <summary>
		/// Gives empty text when neither caption is on the page.
		/// </summary>
		public string Caption { get { return Regex.Match(Html, "Página \\d+ de \\d+|Nenhum registro encontrado").Value; } }
	}

	public class PerdaWWTests
	{
		/// <summary>
		/// Clients C01 to C{count} fall on consecutive January days with a price equal to the
		/// index, so date order and price order both match client order. A count above 31 makes
		/// DateTime throw.
		/// </summary>
		static void Rows( int count, string usuario = "ANA" )
		{
			for ( int i = 1; i <= count; i++ )
				TestDb.Insert(usuario, "C" + i.ToString("00"), new DateTime(2026, 1, i), preco: i);
		}

		[Fact]
		public void SignedInUserSeesOwnRowsOnePageWithDescriptions( )
		{
			TestDb.Clear();
			Rows(12);
			TestDb.Insert("BETO", "Loja Beto", new DateTime(2026, 2, 1));
			// A row under the same user in different letter case still counts as the user's; with
			// it, the user has thirteen rows.
			TestDb.Insert("ana", "C00", new DateTime(2026, 3, 10), revenda: 2, marca: "Pirelli", motivo: "Condições Pagto", preco: 1234.5m, precoConc: 99m);
			Browser b = new Browser().SignIn("Ana");
			b.Open();
			// Ten rows per page: thirteen rows give two pages, and the other user's row is absent.
			Assert.Equal(Enumerable.Range(0, 10).Select(i => "C" + i.ToString("00")), b.Col("PERDACLIENTE"));
			Assert.Equal("Página 1 de 2", b.Caption);
			Assert.DoesNotContain("Loja Beto", b.Html);
			// Codes print as descriptions, and prices use comma decimals with point thousands, so
			// 1234.5 shows as 1.234,50.
			Assert.Equal(new[] { "10/03/2026", "ana", "Calrara", "Pirelli", "Condições de pagamento", "1.234,50", "99,00", "Alterar", "Excluir", "Visualizar" },
				new[] { "PERDADATA", "PERDAUSUNOM", "PERDAREVENDA", "PERDAMARCA", "PERDAMOTIVOPERD", "PERDAPRECO", "PERDAPRECOCONC", "vUPDATE", "vDELETE", "vDISPLAY" }.Select(c => b.Col(c)[0]));
			Assert.DoesNotContain("<a ", b.Html);
			// This user sees every user's rows: fourteen rows on two pages. On the last page the
			// third and fourth cells are C12 and the other user's row.
			b = new Browser().SignIn("JOAO MODELO");
			b.Open();
			Assert.Equal("Página 1 de 2", b.Caption);
			b.Page("Last");
			Assert.Equal(new[] { "C12", "Loja Beto" }, b.Col("PERDACLIENTE").Skip(2));
		}

		[Fact]
		public void PagingMovesThroughThePagesAndStopsAtTheEnds( )
		{
			TestDb.Clear();
			Rows(25);
			Browser b = new Browser().SignIn("ana");
			b.Open();
			// Previous on page one stays on page one.
			b.Page("Previous");
			Assert.Equal("Página 1 de 3", b.Caption);
			b.Page("Next");
			Assert.Equal("C11", b.Col("PERDACLIENTE")[0]);
			b.Page("Next");
			Assert.Equal(new[] { "C21", "C22", "C23", "C24", "C25" }, b.Col("PERDACLIENTE"));
			// Next on the last page stays on it.
			b.Page("Next");
			Assert.Equal("Página 3 de 3", b.Caption);
			Assert.Equal(5, b.Col("PERDACLIENTE").Count);
			b.Page("Previous");
			Assert.Equal("Página 2 de 3", b.Caption);
			b.Page("1");
			Assert.Equal("C01", b.Col("PERDACLIENTE")[0]);
			b.Page("Last");
			Assert.Equal("Página 3 de 3", b.Caption);
		}

		[Fact]
		public void LastOnAnExactMultipleOfThePageSize( )
		{
			TestDb.Clear();
			Rows(20);
			Browser b = new Browser().SignIn("ana");
			b.Open();
			// Twenty rows make exactly two pages, not three with an empty last page.
			b.Page("Last");
			Assert.Equal("Página 2 de 2", b.Caption);
			Assert.Equal(10, b.Col("PERDACLIENTE").Count);
			b.Page("Next");
			Assert.Equal("Página 2 de 2", b.Caption);
			Assert.Equal("C11", b.Col("PERDACLIENTE")[0]);
		}

		[Fact]
		public void FullTextNarrowsTheRowsAlsoByADomainDescription( )
		{
			TestDb.Clear();
			Rows(15);
			TestDb.Insert("ana", "Loja X", new DateTime(2026, 4, 1), marca: "Pirelli");
			TestDb.Insert("ana", "Loja Y", new DateTime(2026, 4, 2), marca: "Dunlop");
			Browser b = new Browser().SignIn("ana");
			b.Open();
			b.Page("Next");
			// The post is made from page two, with an empty event name, and still shows the single
			// match. Only the brand of that row contains the text.
			b.Post("", "vFILTERFULLTEXT", "pirel");
			Assert.Equal(new[] { "Loja X" }, b.Col("PERDACLIENTE"));
			b.Post("REFRESH", "vFILTERFULLTEXT", "loja");
			Assert.Equal(new[] { "Loja X", "Loja Y" }, b.Col("PERDACLIENTE"));
		}

		[Fact]
		public void ColumnFiltersDateTextExactPriceAndTwoBrands( )
		{
			TestDb.Clear();
			TestDb.Insert("ana", "Loja A", new DateTime(2026, 3, 10), marca: "Pirelli", preco: 50m);
			TestDb.Insert("ana", "Loja AB", new DateTime(2026, 3, 12), marca: "Dunlop", preco: 80m);
			TestDb.Insert("ana", "Casa B", new DateTime(2026, 3, 20), marca: "Titan", preco: 99m);
			TestDb.Insert("ana", "Loja C", new DateTime(2026, 5, 1), marca: "Pirelli", preco: 70m);
			Browser b = new Browser().SignIn("ana");
			b.Open();
			b.Filter("PerdaData", "01/03/2026", "31/03/2026");
			Assert.Equal(new[] { "Casa B", "Loja A", "Loja AB" }, b.Col("PERDACLIENTE"));
			b.Filter("PerdaCliente", "loja");
			Assert.Equal(new[] { "Loja A", "Loja AB" }, b.Col("PERDACLIENTE"));
			// The selected value wins over the typed text, so choosing one client shows just that
			// row.
			b.Filter("PerdaCliente", "casa", "", "Loja A");
			Assert.Equal(new[] { "Loja A" }, b.Col("PERDACLIENTE"));
			b.Filter("PerdaCliente", "");
			b.Filter("PerdaPreco", "60", "99");
			// The range includes both ends: 80 and 99 stay, 50 drops out, and the row at 70 is
			// still outside the active date range.
			Assert.Equal(new[] { "Casa B", "Loja AB" }, b.Col("PERDACLIENTE"));
			b.Filter("PerdaData", "");
			b.Filter("PerdaPreco", "");
			b.Filter("PerdaMarca", "", "", "[\"Pirelli\",\"Titan\"]");
			Assert.Equal(new[] { "Casa B", "Loja A", "Loja C" }, b.Col("PERDACLIENTE"));
			// An empty JSON list means no brand filter.
			b.Filter("PerdaMarca", "", "", "[]");
			Assert.Equal(4, b.Col("PERDACLIENTE").Count);
			// Text that is no number or date (a decimal comma, a five-digit year) leaves the filter out; a too big quantity finds nothing.
			b.Filter("PerdaPreco", "60,5");
			Assert.Equal(4, b.Col("PERDACLIENTE").Count);
			b.Filter("PerdaData", "01/03/20260");
			Assert.Equal(4, b.Col("PERDACLIENTE").Count);
			b.Filter("PerdaVolume", "40000");
			Assert.Empty(b.Col("PERDACLIENTE"));
		}

		[Fact]
		public void EachColumnSortsBothWays( )
		{
			TestDb.Clear();
			TestDb.Insert("ana", "B", new DateTime(2026, 3, 2), preco: 30m, marca: "Dunlop");
			TestDb.Insert("ana", "A", new DateTime(2026, 3, 3), preco: 10m, marca: "Titan");
			TestDb.Insert("ana", "C", new DateTime(2026, 3, 1), preco: 20m, marca: "Pirelli");
			Browser b = new Browser().SignIn("ana");
			b.Open();
			// Price ascending (10, 20, 30) gives A, C, B.
			b.Sort("PerdaPreco", 11, false);
			Assert.Equal(new[] { "A", "C", "B" }, b.Col("PERDACLIENTE"));
			b.Sort("PerdaPreco", 11, true);
			Assert.Equal(new[] { "B", "C", "A" }, b.Col("PERDACLIENTE"));
			// Latest date first gives A, B, C.
			b.Sort("PerdaData", 2, true);
			Assert.Equal(new[] { "A", "B", "C" }, b.Col("PERDACLIENTE"));
			b.Sort("PerdaMarca", 14, false);
			Assert.Equal(new[] { "B", "C", "A" }, b.Col("PERDACLIENTE"));
			b.Sort("PerdaCliente", 4, true);
			Assert.Equal(new[] { "C", "B", "A" }, b.Col("PERDACLIENTE"));
		}

		[Fact]
		public void GridStateIsRestoredAndExportedWithTheSameRows( )
		{
			TestDb.Clear();
			Rows(25);
			TestDb.Insert("ana", "Outra", new DateTime(2026, 6, 1), preco: 5m);
			Browser b = new Browser().SignIn("ana");
			b.Open();
			// The January filter drops the June row. With descending price C25 comes first, so
			// page two starts at C15.
			b.Filter("PerdaData", "01/01/2026", "31/01/2026");
			b.Sort("PerdaPreco", 11, true);
			b.Page("2");
			Assert.Equal("C15", b.Col("PERDACLIENTE")[0]);
			// A fresh GET restores the page, order and filter from the session.
			b.Open();
			Assert.Equal("Página 2 de 3", b.Caption);
			Assert.Equal("C15", b.Col("PERDACLIENTE")[0]);
			Assert.Contains("value=\"01/01/2026\"", b.Html);
			Func<List<string>> exported = ( ) =>
			{
				Assert.EndsWith(".xlsx", b.Location);
				string path = Path.Combine(Environment.CurrentDirectory, b.Location);
				using ( ExcelPackage package = new ExcelPackage(new FileInfo(path)) )
				{
					ExcelWorksheet sheet = package.Workbook.Worksheets[1];
					// Column 3 holds the client; only codes shaped like C07 are kept, which skips
					// the titles and the filter lines.
					List<string> clientes = Enumerable.Range(1, sheet.Dimension.End.Row).Select(r => Convert.ToString(sheet.Cells[r, 3].Value)?.Trim()).Where(c => c != null && Regex.IsMatch(c, "^C\\d\\d$")).ToList();
					File.Delete(path);
					return clientes;
				}
			};
			b.Post("'DOEXPORT'");
			// All twenty-five filtered rows are exported, not just the page shown, in descending
			// price order.
			Assert.Equal(Enumerable.Range(1, 25).Reverse().Select(i => "C" + i.ToString("00")), exported());
			// A search typed and then the Excel button: the export takes the new search.
			b.Post("'DOEXPORT'", "vFILTERFULLTEXT", "C07");
			Assert.Equal(new[] { "C07" }, exported());
		}

		[Fact]
		public void EmptyResultShowsAnEmptyGrid( )
		{
			TestDb.Clear();
			Browser b = new Browser().SignIn("ninguem");
			b.Open();
			// The body is empty, with a newline between the tags as the page writes it.
			Assert.Contains("<tbody>\n</tbody>", b.Html);
			Assert.Equal("Nenhum registro encontrado", b.Caption);
			// Next and Last on an empty grid must not fail.
			b.Page("Next");
			b.Page("Last");
			Assert.Empty(b.Col("PERDACLIENTE"));
		}

		[Fact]
		public void ExportReportOpensTheReportInANewWindow( )
		{
			TestDb.Clear();
			Browser b = new Browser().SignIn("ana");
			b.Open();
			b.Post("'DOEXPORTREPORT'");
			// The post does not redirect; it answers with script that opens the report in a new
			// window.
			Assert.Contains("window.open(\"perdawwexportreport.aspx\", \"_blank\")", b.Html);
		}
	}
}
