/*
 * Checks the PDF report by calling its handler directly with a hand-built HttpContext. The
 * context's session holds the signed-in user and, optionally, a serialized grid state. A
 * SimpleWorkerRequest subclass keeps the response in memory. It is checked for status 200 and a
 * PDF header, then written to a temp file and turned into text page by page by the external
 * pdftotext tool, which must be on the path. The tests match that layout text with regular
 * expressions: filter lines, column titles, client codes in order, and page breaks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using Xunit;

namespace Perda.Tests
{
	/// <summary>
	/// The PDF report, run the way the web server runs it: GET perdawwexportreport.aspx
	/// through its IHttpHandler, with the user and the grid state in the web session; the PDF it
	/// answers is read back with pdftotext (poppler-utils).
	/// </summary>
	public class PerdaWWExportReportTests
	{
		/// <summary>A request whose response (status, headers, body bytes) is kept in memory.</summary>
		class Request : SimpleWorkerRequest
		{
			/// <summary>
			/// Holds the response bytes as the runtime hands them over; Get reads them only after
			/// Flush.
			/// </summary>
			public readonly MemoryStream Body = new MemoryStream();
			/// <summary>
			/// Header names are compared ignoring case, so Content-Type is found however the
			/// runtime spells it.
			/// </summary>
			public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			public int Status;

			/// <summary>
			/// Arguments: the virtual root, the working directory as the physical path, the page,
			/// an empty query, and an output writer that discards everything.
			/// </summary>
			public Request( ) : base("/", Environment.CurrentDirectory, "perdawwexportreport.aspx", "", TextWriter.Null)
			{
			}

			public override void SendStatus( int statusCode, string statusDescription ) { Status = statusCode; }
			/// <summary>
			/// Known headers arrive by index and are stored under their names.
			/// </summary>
			public override void SendKnownResponseHeader( int index, string value ) { Headers[GetKnownResponseHeaderName(index)] = value; }
			public override void SendUnknownResponseHeader( string name, string value ) { Headers[name] = value; }
			public override void SendResponseFromMemory( byte[] data, int length ) { Body.Write(data, 0, length); }
		}

		class Report
		{
			public string ContentType;
			public string[] Pages;
			/// <summary>
			/// Joins the pages with form feeds, the separator pdftotext puts between pages, so a
			/// regex can search the whole report at once.
			/// </summary>
			public string Text { get { return String.Join("\f", Pages); } }
		}

		/// <summary>
		/// filters is read in threes (name, value, value-to). A length that is not a multiple of
		/// three throws on the missing index.
		/// </summary>
		static string GridState( short orderedBy, bool dsc, params string[] filters )
		{
			SdtWWPGridState state = new SdtWWPGridState();
			state.gxTpr_Orderedby = orderedBy;
			state.gxTpr_Ordereddsc = dsc;
			for ( int i = 0; i < filters.Length; i += 3 )
			{
				SdtWWPGridState_FilterValue f = new SdtWWPGridState_FilterValue();
				f.gxTpr_Name = filters[i];
				f.gxTpr_Value = filters[i + 1];
				f.gxTpr_Valueto = filters[i + 2];
				state.gxTpr_Filtervalues.Add(f);
			}
			return state.ToXml(false, true, "WWPGridState", "PelneTra");
		}

		/// <summary>GET perdawwexportreport.aspx signed in as usuario, with the grid state (or none) in the session.</summary>
		static Report Get( string usuario, string gridState )
		{
			Request request = new Request();
			HttpContext http = new HttpContext(request);
			SessionStateItemCollection session = new SessionStateItemCollection();
			// An in-process session with a 20-minute timeout. It is attached before the handler
			// runs so the handler can read the user and the grid state.
			SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("report-test", session,
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			// The user is stored as JSON with a single Usuario field.
			session["sdtSessao"] = "{\"Usuario\":\"" + usuario + "\"}";
			// Without a grid state the report prints every row of the user and no filter lines, as
			// the second half of the first test checks.
			if ( gridState != null )
				session["PerdaWWGridState"] = gridState;
			IHttpHandler handler = new perdawwexportreport();
			handler.ProcessRequest(http);
			// Flush pushes the buffered response into the worker request; before it, Status and
			// Body may still be empty.
			http.Response.Flush();
			Assert.Equal(200, request.Status);
			byte[] pdf = request.Body.ToArray();
			// Every PDF begins with these four ASCII bytes.
			Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
			return new Report { ContentType = request.Headers["Content-Type"], Pages = PdfToText(pdf) };
		}

		/// <summary>The text of each page, laid out as printed.</summary>
		static string[] PdfToText( byte[] pdf )
		{
			string path = Path.GetTempFileName();
			try
			{
				File.WriteAllBytes(path, pdf);
				// -layout keeps columns in their printed positions, so titles and cells stay on
				// one text line for the regexes. The final "-" sends the text to standard output.
				ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout -enc UTF-8 \"" + path + "\" -")
				{
					UseShellExecute = false,
					RedirectStandardOutput = true,
					StandardOutputEncoding = Encoding.UTF8
				};
				using ( Process p = Process.Start(psi) )
				{
					string text = p.StandardOutput.ReadToEnd();
					// The output is read to the end before waiting, so a large text cannot fill
					// the pipe and stall the child process.
					p.WaitForExit();
					Assert.Equal(0, p.ExitCode);
					// pdftotext ends each page with a form feed, so trimming the last one avoids
					// an empty extra page. For example, "p1\fp2\f" becomes two entries.
					return text.TrimEnd('\f').Split('\f');
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		static string[] Clients( string page )
		{
			// Returns the client codes in the order they appear in the text, which is the printed
			// order.
			return Regex.Matches(page, @"CLI-\d+").Cast<Match>().Select(m => m.Value).ToArray();
		}

		static void AssertTitles( string page )
		{
			// All sixteen titles on one line, in grid order, separated by runs of spaces.
			Assert.Matches(@"Data +Consultor +Cliente +Revenda +Cod +Aplicação +Medida +Grupo +Descrição +Preço +Qtde\. Perdida +Loja Conc\. +Marca +Modelo Conc +Preço Conc +Motivo", page);
		}

		[Fact]
		public void PrintsTheFiltersAndTheUsersRowsInTheGridOrder( )
		{
			TestDb.Clear();
			TestDb.Insert("ANA", "CLI-1", new DateTime(2026, 3, 10), revenda: 1, marca: "Pirelli", motivo: "Condições Pagto", preco: 50m, precoConc: 45.5m, lojaConc: "Rival");
			TestDb.Insert("ANA", "CLI-2", new DateTime(2026, 3, 12), revenda: 3, marca: "Dunlop", motivo: "Preço", preco: 80m);
			TestDb.Insert("ANA", "CLI-3", new DateTime(2026, 3, 11), revenda: 2, marca: "Titan", preco: 99m);
			TestDb.Insert("ANA", "CLI-4", new DateTime(2026, 5, 1), revenda: 2, marca: "Pirelli", preco: 70m);
			TestDb.Insert("ANA", "CLI-5", new DateTime(2026, 3, 20), revenda: 4, marca: "Pirelli", preco: 65m);
			// This row belongs to another user. The sign-in below uses lower case yet sees the
			// upper-case rows, so the user match ignores case.
			TestDb.Insert("BETO", "CLI-6", new DateTime(2026, 3, 11), revenda: 1, marca: "Pirelli", preco: 60m);

			// Order 11 descending is the order the grid tests pair with price. Of the six rows,
			// one is another user's, one is out of the date range and one has an unlisted brand.
			// The remaining three print at 80, 65 and 50.
			Report report = Get("ana", GridState(11, true,
				"TFPERDADATA", "01/03/2026", "31/03/2026",
				"TFPERDAMARCA_SEL", "[\"Pirelli\",\"Dunlop\"]", ""));
			Assert.Equal("application/pdf", report.ContentType);
			Assert.Single(report.Pages);
			string page = report.Pages[0];
			Assert.Matches(@"Perda +Página 1", page);
			Assert.Matches(@"Data +01/03/2026 +Até +31/03/2026", page);
			Assert.Matches(@"Marca +Pirelli, Dunlop", page);
			AssertTitles(page);
			// Price descending, only ANA's rows of March with brand Pirelli or Dunlop.
			Assert.Equal(new[] { "CLI-2", "CLI-5", "CLI-1" }, Clients(page));
			// Revenda and motivo codes print as their descriptions, and prices print with two
			// decimals and a point.
			Assert.Matches(@"10/03/2026 +ANA +CLI-1 +Pelrino +C1 +Carro +175/70 +Passeio +Pneu aro 13 +50\.00 +1 +Rival +Pirelli +45\.50 +Condições de pagamento", page);
			Assert.Matches(@"12/03/2026 +ANA +CLI-2 +Escandinavia .* 80\.00 +1 +Dunlop +Preço", page);

			// No grid state: every row of the user, under the titles, and no filter lines.
			report = Get("ana", null);
			// The codes are sorted before comparing, since only the set of rows matters here.
			Assert.Equal(new[] { "CLI-1", "CLI-2", "CLI-3", "CLI-4", "CLI-5" }, Clients(report.Text).OrderBy(c => c).ToArray());
			AssertTitles(report.Pages[0]);
			// Até appears only on a range filter line, so its absence means no filter lines were
			// printed.
			Assert.DoesNotMatch("Até", report.Text);
		}

		[Fact]
		public void AMultiSelectFilterPrintsAllItsDescriptionsAndAnEmptyResultOnlyTheTitles( )
		{
			TestDb.Clear();
			TestDb.Insert("ANA", "CLI-1", new DateTime(2026, 3, 10), revenda: 2, motivo: "Outros");
			// The only row has revenda 2, which the revenda list excludes, so nothing can match.
			// Order 2 is ascending.
			Report report = Get("ANA", GridState(2, false,
				"TFPERDAREVENDA_SEL", "[1,3]", "",
				"TFPERDAMOTIVOPERD_SEL", "[\"Condições Pagto\",\"Preço\",\"Falta de Estoque\"]", "",
				"TFPERDAPRECO", "10.5", "99",
				"TFPERDACLIENTE", "CLI", ""));
			string page = Assert.Single(report.Pages);
			// Multi-select values print as descriptions joined by commas. The price range prints
			// with two decimals, so 10.5 shows as 10.50.
			Assert.Matches(@"Revenda +Pelrino, Escandinavia", page);
			Assert.Matches(@"Motivo +Condições de pagamento, Preço, Falta de Estoque", page);
			Assert.Matches(@"Preço +10\.50 +Até +99\.00", page);
			Assert.Matches(@"Cliente +CLI", page);
			AssertTitles(page);
			// The search starts at the title line, so an empty result means no row was printed
			// under it.
			Assert.Empty(Clients(page.Substring(page.IndexOf("Qtde. Perdida"))));
		}

		[Fact]
		public void RowsBeyondAPageGoToTheNextPageUnderTheTitlesAgain( )
		{
			TestDb.Clear();
			// Codes are zero-padded, so sorting by client (order 4) matches numeric order.
			for ( int i = 1; i <= 60; i++ )
				TestDb.Insert("ANA", "CLI-" + i.ToString("000"));
			string byClient = GridState(4, false);
			Report report = Get("ANA", byClient);
			Assert.Equal(2, report.Pages.Length);
			int perPage = Clients(report.Pages[0]).Length;
			// The test measures the page size from page one instead of fixing it. The 20 to 59
			// range guarantees that sixty rows take exactly two pages.
			Assert.InRange(perPage, 20, 59);
			Assert.Equal(Enumerable.Range(1, 60).Select(i => "CLI-" + i.ToString("000")), Clients(report.Text));
			Assert.Matches(@"Perda +Página 2", report.Pages[1]);
			AssertTitles(report.Pages[1]);

			// Exactly one page full: one page. One row more: it alone on page 2, under the titles.
			TestDb.Clear();
			// Refills the table with exactly one page of rows to test the boundary.
			for ( int i = 1; i <= perPage; i++ )
				TestDb.Insert("ANA", "CLI-" + i.ToString("000"));
			report = Get("ANA", byClient);
			Assert.Single(report.Pages);
			Assert.Equal(perPage, Clients(report.Pages[0]).Length);
			// One more row must start a second page, with the titles repeated, holding that row
			// alone.
			TestDb.Insert("ANA", "CLI-" + (perPage + 1).ToString("000"));
			report = Get("ANA", byClient);
			Assert.Equal(2, report.Pages.Length);
			Assert.Equal(perPage, Clients(report.Pages[0]).Length);
			Assert.Equal(new[] { "CLI-" + (perPage + 1).ToString("000") }, Clients(report.Pages[1]));
			Assert.Matches(@"Perda +Página 2", report.Pages[1]);
			AssertTitles(report.Pages[1]);
		}
	}
}
