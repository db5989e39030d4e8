/*
 * Test setup for table Perda over Npgsql: Clear deletes every row and Insert adds one, each on its
 * own connection from Open. A test can call Clear, then Insert, to start from a known set of rows.
 */
using System;
using Npgsql;
using Xunit;

// The tests share one database table, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Perda.Tests
{
	/// <summary>Rows of table Perda for the tests, written straight to the database of the tests' config.</summary>
	public static class TestDb
	{
		/// <summary>
		/// Returns an already opened connection that the caller owns and must dispose.
		/// </summary>
		public static NpgsqlConnection Open( )
		{
			var cn = new NpgsqlConnection(GeneXus.Data.NTier.DataStoreUtil.ConnectionString("Default"));
			cn.Open();
			return cn;
		}

		public static void Clear( )
		{
			// Deletes all rows with no filter, so rows from earlier tests are gone too.
			using ( var cn = Open() )
			using ( var cmd = new NpgsqlCommand("DELETE FROM Perda", cn) )
				cmd.ExecuteNonQuery();
		}

		/// <summary>Inserts one row; the nullable columns left null are written as NULL.</summary>
		public static void Insert( string usuNom, string cliente, DateTime? data = null, short revenda = 1, string marca = null,
			string motivo = null, decimal preco = 10m, short volume = 1, string cod = "C1", string descricao = "Pneu aro 13",
			string grupo = "Passeio", string lojaConc = null, string modeloConc = null, decimal? precoConc = null,
			string aplicacao = "Carro", string medida = "175/70")
		{
			// PerdaUsuCod is always written as the literal 'U1'; the other columns come from the
			// parameters.
			using ( var cn = Open() )
			using ( var cmd = new NpgsqlCommand(
				"INSERT INTO Perda (PerdaGuid, PerdaTexto, PerdaUsuCod, PerdaData, PerdaUsuNom, PerdaCliente, PerdaRevenda, ProdutosCod," +
				" ProdutosAplicacao, ProdutosMedida, ProdutosGrupo, ProdutosDescricao, PerdaPreco, PerdaVolume, PerdaLojaConc, PerdaMarca," +
				" PerdaModeloConc, PerdaPrecoConc, PerdaMotivoPerd) VALUES (@g, @t, 'U1', @data, @usu, @cli, @rev, @cod, @apl, @med, @gru," +
				" @des, @pre, @vol, @loja, @marca, @modelo, @precoconc, @motivo)", cn) )
			{
				// A new Guid per call means two inserts with the same arguments still give two
				// distinct rows.
				cmd.Parameters.AddWithValue("g", Guid.NewGuid());
				// PerdaTexto copies cliente, or is empty when cliente is null, while PerdaCliente
				// itself gets NULL.
				cmd.Parameters.AddWithValue("t", cliente ?? "");
				// The cast to object lets ?? pick DBNull.Value, which is written as SQL NULL when
				// data is not given.
				cmd.Parameters.AddWithValue("data", (object)data ?? DBNull.Value);
				cmd.Parameters.AddWithValue("usu", (object)usuNom ?? DBNull.Value);
				cmd.Parameters.AddWithValue("cli", (object)cliente ?? DBNull.Value);
				cmd.Parameters.AddWithValue("rev", revenda);
				cmd.Parameters.AddWithValue("cod", cod);
				cmd.Parameters.AddWithValue("apl", aplicacao);
				cmd.Parameters.AddWithValue("med", medida);
				cmd.Parameters.AddWithValue("gru", grupo);
				cmd.Parameters.AddWithValue("des", descricao);
				cmd.Parameters.AddWithValue("pre", preco);
				cmd.Parameters.AddWithValue("vol", volume);
				cmd.Parameters.AddWithValue("loja", (object)lojaConc ?? DBNull.Value);
				cmd.Parameters.AddWithValue("marca", (object)marca ?? DBNull.Value);
				cmd.Parameters.AddWithValue("modelo", (object)modeloConc ?? DBNull.Value);
				cmd.Parameters.AddWithValue("precoconc", (object)precoConc ?? DBNull.Value);
				cmd.Parameters.AddWithValue("motivo", (object)motivo ?? DBNull.Value);
				cmd.ExecuteNonQuery();
			}
		}
	}
}
