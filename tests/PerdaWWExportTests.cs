/*
 * Runs the Excel export procedure directly with a GxContext whose session holds the user and,
 * optionally, a grid state and a column selector, then reads the written file back with EPPlus.
 * Export turns every cell into comparable text: date-formatted numbers become yyyy-MM-dd and other
 * numbers get a trailing # to set them apart from text. The file is deleted afterwards. The tests
 * check the filter lines at the top, the title row, the user's rows in grid order, the exempt
 * user's view, and the error when the file cannot be written.
 */
using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using OfficeOpenXml;
using Xunit;

namespace Perda.Tests
{
	public class PerdaWWExportTests
	{
		/// <summary>
		/// Each call makes a new context, so its session holds only the user.
		/// </summary>
		static GxContext SignedIn( string usuario )
		{
			GxContext context = new GxContext();
			context.GetSession().Set("sdtSessao", "{\"Usuario\":\"" + usuario + "\"}");
			return context;
		}

		/// <summary>
		/// valueTo defaults to empty for filters that take a single value.
		/// </summary>
		static void AddFilter( SdtWWPGridState state, string name, string value, string valueTo = "" )
		{
			SdtWWPGridState_FilterValue f = new SdtWWPGridState_FilterValue();
			f.gxTpr_Name = name;
			f.gxTpr_Value = value;
			f.gxTpr_Valueto = valueTo;
			state.gxTpr_Filtervalues.Add(f);
		}

		/// <summary>Runs the export and returns the sheet's cells as text, row by row.</summary>
		static string[][] Export( GxContext context )
		{
			string filename, error;
			// The procedure gives back a file name relative to the working directory and an error
			// text, which must be empty here.
			new perdawwexport(context).execute(out filename, out error);
			Assert.Equal("", error);
			string path = Path.Combine(Environment.CurrentDirectory, filename);
			try
			{
				using ( ExcelPackage package = new ExcelPackage(new FileInfo(path)) )
				{
					ExcelWorksheet sheet = package.Workbook.Worksheets[1];
					// The array is sized from the sheet's used range, so row r of the sheet lands
					// at index r-1.
					string[][] rows = new string[sheet.Dimension.End.Row][];
					for ( int r = 1; r <= rows.Length; r++ )
					{
						rows[r - 1] = new string[sheet.Dimension.End.Column];
						for ( int c = 1; c <= rows[r - 1].Length; c++ )
						{
							object v = sheet.Cells[r, c].Value;
							// Dates are stored as OLE automation numbers; a number format
							// containing yy marks the cell as a date.
							if ( v is double && sheet.Cells[r, c].Style.Numberformat.Format.Contains("yy") )
								v = DateTime.FromOADate((double)v);
							// Invariant culture keeps the decimal point, and the # suffix turns 80
							// into "80#" so a number never equals a text. Text is right-trimmed,
							// and null becomes empty.
							rows[r - 1][c - 1] = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : v is double ? ((double)v).ToString(System.Globalization.CultureInfo.InvariantCulture) + "#" : Convert.ToString(v)?.TrimEnd() ?? "";
						}
					}
					return rows;
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void ExportsTheUsersRowsWithTheGridStateAndVisibleColumns( )
		{
			TestDb.Clear();
			TestDb.Insert("ANA", "Loja A", new DateTime(2026, 3, 10), revenda: 1, marca: "Pirelli", motivo: "Condições Pagto", preco: 50m);
			TestDb.Insert("ANA", "Loja B", new DateTime(2026, 3, 12), revenda: 3, marca: "Dunlop", motivo: "Preço", preco: 80m);
			TestDb.Insert("ANA", "Loja C", new DateTime(2026, 3, 11), revenda: 2, marca: "Titan", preco: 99m);
			TestDb.Insert("ANA", "Loja D", new DateTime(2026, 5, 1), revenda: 2, marca: "Pirelli", preco: 70m);
			TestDb.Insert("BETO", "Loja E", new DateTime(2026, 3, 11), revenda: 1, marca: "Pirelli", preco: 60m);
			GxContext context = SignedIn("ana");
			SdtWWPGridState state = new SdtWWPGridState(context);
			// Order 11 descending is the price order used in the other tests.
			state.gxTpr_Orderedby = 11;
			state.gxTpr_Ordereddsc = true;
			AddFilter(state, "FILTERFULLTEXT", "pneu");
			AddFilter(state, "TFPERDADATA", "01/03/2026", "31/03/2026");
			AddFilter(state, "TFPERDAMARCA_SEL", "[\"Pirelli\",\"Dunlop\"]");
			context.GetSession().Set("PerdaWWGridState", state.ToXml(false, true, "WWPGridState", "PelneTra"));
			SdtWWPColumnsSelector columns = new SdtWWPColumnsSelector(context);
			foreach ( string name in new[] { "Data", "Consultor", "Cliente", "Revenda", "Cod", "Aplicação", "Medida", "Grupo", "Descrição", "Preço", "Qtde. Perdida", "Loja Conc.", "Marca", "Modelo Conc", "Preço Conc", "Motivo" } )
			{
				// Six columns are added visible and the rest hidden, so only those six reach the
				// sheet.
				new wwp_columnsselector_add(context).execute(ref columns, name, name == "Data" || name == "Cliente" || name == "Revenda" || name == "Preço" || name == "Marca" || name == "Motivo");
			}
			context.GetSession().Set("PerdaWWColumnsSelector", columns.ToXml(false, true, "WWPColumnsSelector", "PelneTra"));

			string[][] rows = Export(context);

			// Rows 1 to 3 hold the filter lines, row 4 is not checked, and row 5 holds the visible
			// titles.
			Assert.Equal(new[] { "Filter", "pneu" }, rows[0].Take(2));
			Assert.Equal(new[] { "Data", "2026-03-01", "Até", "2026-03-31" }, rows[1].Take(4));
			Assert.Equal(new[] { "Marca", "Pirelli, Dunlop" }, rows[2].Take(2));
			Assert.Equal(new[] { "Data", "Cliente", "Revenda", "Preço", "Marca", "Motivo" }, rows[4].Take(6));
			// 80 comes before 50 in descending price. The other user's row, the row outside the
			// range and the row with an unlisted brand are absent, giving seven rows in all.
			Assert.Equal(new[] { "2026-03-12", "Loja B", "Escandinavia", "80#", "Dunlop", "Preço" }, rows[5].Take(6));
			Assert.Equal(new[] { "2026-03-10", "Loja A", "Pelrino", "50#", "Pirelli", "Condições de pagamento" }, rows[6].Take(6));
			Assert.Equal(7, rows.Length);
		}

		[Fact]
		public void WithoutGridStateExportsAllTheUsersRowsAndColumns( )
		{
			TestDb.Clear();
			TestDb.Insert("ANA", "Loja A", revenda: 4);
			TestDb.Insert("BETO", "Loja B");
			string[][] rows = Export(SignedIn("ANA"));
			// With no filters the titles sit in row 3, and all sixteen columns are present.
			Assert.Equal(16, rows[2].Length);
			Assert.Equal("Motivo", rows[2][15]);
			// The row was inserted without a date, so its date cell is empty. The revenda code
			// prints as its description.
			Assert.Equal(new[] { "", "ANA", "Loja A", "Ixlanor", "C1" }, rows[3].Take(5));
			// Four rows: two leading rows, the titles and the one row of this user; the other
			// user's row is left out.
			Assert.Equal(4, rows.Length);
		}

		[Fact]
		public void TheExemptUserExportsEveryUsersRows( )
		{
			TestDb.Clear();
			TestDb.Insert("ANA", "Loja A");
			TestDb.Insert("BETO", "Loja B");
			// Five rows mean that both users' rows were exported.
			Assert.Equal(5, Export(SignedIn("JOAO SILVA")).Length);
		}

		[Fact]
		public void AFileThatCannotBeWrittenGivesNoFileAndTheError( )
		{
			TestDb.Clear();
			string cwd = Environment.CurrentDirectory;
			// The directory is created, made current and then deleted, so the process sits in a
			// directory that no longer exists and writing the file fails.
			string gone = Path.Combine(Path.GetTempPath(), "perda-gone-" + Guid.NewGuid());
			Directory.CreateDirectory(gone);
			Environment.CurrentDirectory = gone;
			Directory.Delete(gone);
			try
			{
				string filename, error;
				new perdawwexport(SignedIn("ANA")).execute(out filename, out error);
				Assert.Equal("", filename);
				Assert.NotEqual("", error);
			}
			finally
			{
				// Restored in finally because the working directory is shared by the whole process
				// and other tests read files from it.
				Environment.CurrentDirectory = cwd;
			}
		}
	}
}
