/*
 * Runs the perdaww__default cursors through DataStoreProvider against rows seeded in TestDb:
 * cursor 1 returns a count and cursor 0 a page of rows. Each helper builds a fresh provider, then
 * calls dynParam with the Filters constraints, execute with the Filters values, reads the shared
 * static buffers and closes the cursor, in that order. The tests assert on what the cursor wrote
 * into those buffers.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Perda.Tests
{
	/// <summary>
	/// The rules the page's cursors rest on (perdaww__default over the data layer): which filters
	/// reach the SQL and how their values bind.
	/// </summary>
	public class DataStoreTests
	{
		/// <summary>The filters of the grid query, given to the cursors as perdaww gives them.</summary>
		class Filters
		{
			/// <summary>
			/// Usuario defaults to ANA, so a default Filters counts only ANA's four rows. The tests
			/// treat empty strings, MinValue dates and zero numbers as filters that are left out.
			/// </summary>
			public string FullText = "", UsuNom = "", UsuNomSel = "", Cliente = "", ClienteSel = "", Usuario = "ANA";
			public DateTime Data = DateTime.MinValue, DataTo = DateTime.MinValue;
			public GxSimpleCollection<short> Revendas = new GxSimpleCollection<short>();
			public GxSimpleCollection<string> Marcas = new GxSimpleCollection<string>();
			public double Preco, PrecoTo;
			public short Volume, VolumeTo, OrderedBy = 4;

			/// <summary>
			/// The array is positional: dynParam reads each slot by its index. The collections,
			/// their Count values and OrderedBy must stay where the cursor expects them.
			/// </summary>
			public object[] Constraints( )
			{
				return new object[] { (short)0, Revendas, "", Marcas, "", new GxSimpleCollection<string>(), FullText, Data, DataTo, UsuNomSel, UsuNom, ClienteSel, Cliente, Revendas.Count,
					"", "", "", "", "", "", "", "", "", "", Preco, PrecoTo, Volume, VolumeTo, "", "", Marcas.Count, "", "", 0.0, 0.0, 0, Usuario,
					"", "", "", "", "", "", "", 0.0, (short)0, "", "", 0.0, DateTime.MinValue, OrderedBy, false };
			}

			/// <summary>
			/// Binds 40 copies of the full-text pattern, which is the trimmed FullText followed by
			/// %, so "loja" gives "loja%". Next come the range and exact values, with UsuNom and
			/// Cliente padded with % to 60 characters, and last any paging values.
			/// </summary>
			public object[] Values( params int[] paging )
			{
				string like = StringUtil.Concat(StringUtil.RTrim(FullText), "%", "");
				return Enumerable.Repeat((object)like, 40).Concat(new object[] { Data, DataTo, StringUtil.PadR(UsuNom, 60, "%"), UsuNomSel,
					StringUtil.PadR(Cliente, 60, "%"), ClienteSel, "", "", "", "", "", "", "", "", "", "", Preco, PrecoTo, Volume, VolumeTo, "", "", "", "", 0.0, 0.0, Usuario })
					.Concat(paging.Cast<object>()).ToArray();
			}
		}

		/// <summary>
		/// These are one-element buffers that the provider overwrites with each fetched row. Being
		/// static, they are shared by every test, so each test reads them right after the fetch.
		/// </summary>
		static string[] cliente = { "" };
		static bool[] clienteNull = { false }, dataNull = { false }, marcaNull = { false };
		static DateTime[] data = { DateTime.MinValue };
		static long[] count = { 0 };

		static DataStoreProvider Provider( )
		{
			// Holds one buffer per selected column, in cursor order; only the static ones are read
			// back.
			object[] page = new object[] { new string[1], new bool[1], new double[1], new bool[1], new string[1], new bool[1], new string[1], marcaNull, new string[1], new bool[1],
				new short[1], new double[1], new string[1], new string[1], new string[1], new string[1], new string[1], new short[1], cliente, clienteNull,
				new string[1], new bool[1], data, dataNull, new string[1], new string[1], new Guid[1] };
			return new DataStoreProvider(new GxContext(), new perdaww__default(), new object[][] { page, new object[] { count } });
		}

		static long Count( Filters f )
		{
			DataStoreProvider pr = Provider();
			pr.dynParam(1, new object[] { f.Constraints(), new int[0] });
			// No paging values are passed here, so the count ignores offset and limit.
			pr.execute(1, f.Values());
			long n = count[0];
			pr.close(1);
			return n;
		}

		static string[] Page( Filters f, int from, int size )
		{
			DataStoreProvider pr = Provider();
			pr.dynParam(0, new object[] { f.Constraints(), new int[0] });
			// Paging binds from, size and size; a size of 0 returns every row, and most tests use
			// that.
			pr.execute(0, f.Values(from, size, size));
			var rows = new System.Collections.Generic.List<string>();
			// The first row is already in the buffers after execute, so it is copied before the
			// first readNext.
			while ( pr.getStatus(0) != 101 )
			{
				rows.Add(StringUtil.RTrim(cliente[0]));
				pr.readNext(0);
			}
			pr.close(0);
			return rows.ToArray();
		}

		static void Rows( )
		{
			// Seeds four rows for ANA, one with no date and no marca, and one for BETO, which a
			// default Filters never sees.
			TestDb.Clear();
			TestDb.Insert("ANA", "Loja A", new DateTime(2026, 1, 5), revenda: 1, marca: "Pirelli", preco: 10m, volume: 2);
			// The apostrophe in O'Neil checks that a quote inside a multi-select value still
			// matches once it is placed in the IN list.
			TestDb.Insert("ANA", "Loja B", new DateTime(2026, 2, 5), revenda: 2, marca: "O'Neil", preco: 20m, volume: 4);
			TestDb.Insert("ANA", "Loja C", new DateTime(2026, 3, 5), revenda: 3, marca: "Dunlop", preco: 30m, volume: 6);
			TestDb.Insert("ANA", "Outra", null, revenda: 4, preco: 40m, volume: 8);
			TestDb.Insert("BETO", "Loja Z", new DateTime(2026, 2, 5), revenda: 1, preco: 20m);
		}

		[Fact]
		public void FiltersLeftOutBindNothingAndTheRestBindInOrder( )
		{
			Rows();
			Assert.Equal(4, Count(new Filters()));
			// Among ANA's rows, a date from Feb 1 keeps B and C, a price up to 30 keeps both, and
			// a volume from 4 keeps both, giving 2.
			Assert.Equal(2, Count(new Filters { Data = new DateTime(2026, 2, 1), PrecoTo = 30, Volume = 4 }));
			// A date up to Feb 28 keeps A and B, and a volume from 3 to 4 keeps only B.
			Assert.Equal(1, Count(new Filters { DataTo = new DateTime(2026, 2, 28), Volume = 3, VolumeTo = 4 }));
			// ANA's prices 20, 30 and 40 plus BETO's 20 make 4, so this user's count is not
			// limited to one user's rows.
			Assert.Equal(4, Count(new Filters { Usuario = "JOAO MODELO", Preco = 15, PrecoTo = 40 }));
		}

		[Fact]
		public void FullTextMatchesAnyColumnAndDomainDescriptions( )
		{
			Rows();
			Assert.Equal(3, Count(new Filters { FullText = "loja" }));
			Assert.Equal(1, Count(new Filters { FullText = "dunl" }));
			Assert.Equal(1, Count(new Filters { FullText = "calrara" }));
			// Matches only Loja C, whose price of 30 is written with two decimals.
			Assert.Equal(1, Count(new Filters { FullText = "30.00" }));
			Assert.Equal(0, Count(new Filters { FullText = "nada" }));
		}

		[Fact]
		public void MultiSelectsBecomeInListsOfLiterals( )
		{
			Rows();
			Filters f = new Filters();
			f.Revendas.Add(1);
			f.Revendas.Add(3);
			// ANA's revendas 1 and 3 are Loja A and Loja C; BETO's revenda 1 falls outside the
			// user filter.
			Assert.Equal(2, Count(f));
			f = new Filters();
			f.Marcas.Add("O'Neil");
			f.Marcas.Add("Dunlop");
			Assert.Equal(new[] { "Loja B", "Loja C" }, Page(f, 0, 0));
		}

		[Fact]
		public void AnExactValueWinsOverThePattern( )
		{
			Rows();
			Assert.Equal(3, Count(new Filters { Cliente = "loja" }));
			// ClienteSel picks Loja B even though the pattern "nada" matches nothing.
			Assert.Equal(new[] { "Loja B" }, Page(new Filters { Cliente = "nada", ClienteSel = "Loja B" }, 0, 0));
		}

		[Fact]
		public void NullColumnsReadBackEmptyWithTheirNullFlag( )
		{
			TestDb.Clear();
			TestDb.Insert("ANA", null);
			Page(new Filters(), 0, 0);
			Assert.Equal(new object[] { "", true, DateTime.MinValue, true, true }, new object[] { cliente[0], clienteNull[0], data[0], dataNull[0], marcaNull[0] });
		}

		[Fact]
		public void PagesFollowOffsetAndLimitAndTheCountIgnoresThem( )
		{
			Rows();
			Filters f = new Filters { OrderedBy = 4 };
			Assert.Equal(new[] { "Loja A", "Loja B" }, Page(f, 0, 2));
			// With OrderedBy 4 the rows come sorted by client, so offset 2 starts at Loja C, and
			// offset 4 is past the last row.
			Assert.Equal(new[] { "Loja C", "Outra" }, Page(f, 2, 2));
			Assert.Equal(new string[0], Page(f, 4, 2));
			Assert.Equal(4, Count(f));
		}
	}
}
