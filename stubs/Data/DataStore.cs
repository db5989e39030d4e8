// Stand-in for the GeneXus runtime's data access layer over Npgsql: data stores, cursor
// definitions, the provider that runs a helper's cursors and the field getters and setters
// the generated helpers call. Written from the callers in src/; not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Text;
using GeneXus.Application;
using Npgsql;
using GeneXus.Data.NTier.ADO;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
	public interface IGxDataStore
	{
		string Name { get; }
		NpgsqlConnection Connection { get; }
		void Close( );
	}

	/// <summary>
	/// The data stores of a context. The connection of store NAME is the setting
	/// "Connection-NAME" of the application's config file (web.config, or the tests' config).
	/// </summary>
	public static class DataStoreUtil
	{
		const string Prefix = "GxDataStore:";

		public static void LoadDataStores( IGxContext context )
		{
			GetDataStore(context, "Default");
		}

		public static IGxDataStore GetDataStore( IGxContext context, string name )
		{
			object ds;
			if ( !context.Items.TryGetValue(Prefix + name, out ds) )
			{
				ds = new GxDataStore(name, ConnectionString(name));
				context.Items[Prefix + name] = ds;
			}
			return (IGxDataStore)ds;
		}

		/// <summary>
		/// The setting Connection-NAME. Outside a web request it is also looked up in the
		/// program's own config file, since on Mono the first use of System.Web hides that file's
		/// appSettings from ConfigurationManager.
		/// </summary>
		public static string ConnectionString( string name )
		{
			string cs = ConfigurationManager.AppSettings["Connection-" + name];
			if ( String.IsNullOrEmpty(cs) && System.Web.HttpContext.Current == null )
			{
				KeyValueConfigurationElement e = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Connection-" + name];
				cs = e == null ? null : e.Value;
			}
			if ( String.IsNullOrEmpty(cs) )
				throw new ConfigurationErrorsException("The setting Connection-" + name + " is missing from the config file.");
			return cs;
		}

		public static void CloseConnections( IGxContext context )
		{
			foreach ( string key in context.Items.Keys.Where(k => k.StartsWith(Prefix)).ToList() )
			{
				((IGxDataStore)context.Items[key]).Close();
				context.Items.Remove(key);
			}
		}
	}

	public static class GxErrorMask
	{
		public const int GX_NOMASK = 0;
		public const int GX_MASKLOOPLOCK = 4;
	}

	public static class GxCacheFrequency
	{
		public const int OFF = 0;
	}

	public interface IFieldGetter
	{
		string getString( int column, int length );
		string getVarchar( int column );
		double getDouble( int column );
		short getShort( int column );
		long getLong( int column );
		DateTime getGXDate( int column );
		Guid getGuid( int column );
		bool wasNull( int column );
	}

	public interface IFieldSetter
	{
		void SetParameter( int index, object value );
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
		void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
		object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );
	}

	public abstract class DataStoreHelperBase
	{
		/// <summary>Helpers whose cursors all have fixed SQL have no dynamic statement.</summary>
		public virtual object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
		{
			return null;
		}
	}

	/// <summary>
	/// A cursor's definition: its SQL (or "scmdbuf" when the helper builds it at run time) and
	/// the declared parameters, each {name, NpgsqlDbType, length, decimals}.
	/// </summary>
	public class CursorDef
	{
		public CursorDef( string name, string stmt, bool current, int errMask, bool hold, IDataStoreHelper parent, Object[] parmDefs, int fetchSize, int cacheFrequency, bool hasNested, bool blobs )
		{
			Name = name;
			Stmt = stmt;
			ParmDefs = parmDefs;
		}

		public string Name { get; private set; }
		public string Stmt { get; private set; }
		public Object[] ParmDefs { get; private set; }
	}

	public interface ICursor
	{
		CursorDef Definition { get; }
	}

	public abstract class Cursor : ICursor
	{
		protected Cursor( CursorDef def )
		{
			Definition = def;
		}

		public CursorDef Definition { get; private set; }
	}

	/// <summary>A cursor that is read row by row (a for each).</summary>
	public class ForEachCursor : Cursor
	{
		public ForEachCursor( CursorDef def ) : base(def)
		{
		}
	}

	public interface IDataStoreProvider
	{
		void dynParam( int cursor, Object[] dynConstraints );
		void execute( int cursor, Object[] parms );
		void readNext( int cursor );
		int getStatus( int cursor );
		void close( int cursor );
	}

	/// <summary>
	/// Runs a helper's cursors on the context's "Default" data store and copies each row into
	/// the caller's buffers through the helper's getResults. Status 101 means no (more) rows.
	/// </summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		public const int EOF = 101;

		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly ICursor[] cursors;
		readonly CursorState[] states;

		class CursorState
		{
			public object[] Dynamic;
			public List<object[]> Rows;
			public int Position;
		}

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			states = new CursorState[cursors.Length];
			for ( int i = 0; i < states.Length; i++ )
				states[i] = new CursorState { Position = -1 };
		}

		/// <summary>dynConstraints is {values, comparison kinds}: the values shape the SQL text.</summary>
		public void dynParam( int cursor, Object[] dynConstraints )
		{
			states[cursor].Dynamic = helper.getDynamicStatement(cursor, context, (Object[])dynConstraints[0]);
		}

		public void execute( int cursor, Object[] parms )
		{
			CursorDef def = cursors[cursor].Definition;
			string sql = def.Stmt;
			Object[] all = parms ?? new Object[0];
			short[] omitted = null;
			object[] dynamic = states[cursor].Dynamic;
			if ( dynamic != null )
			{
				sql = (string)dynamic[0];
				omitted = (short[])dynamic[1];
				all = omitted.Cast<object>().Concat(all).ToArray();
			}
			ParameterBinder binder = new ParameterBinder(def.ParmDefs, omitted);
			helper.setParameters(cursor, binder, all);
			List<object[]> rows = new List<object[]>();
			using ( NpgsqlCommand cmd = new NpgsqlCommand(binder.Rewrite(sql), context.GetDataStore("Default").Connection) )
			{
				binder.AddTo(cmd);
				using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						object[] row = new object[reader.FieldCount];
						reader.GetValues(row);
						rows.Add(row);
					}
				}
			}
			states[cursor].Rows = rows;
			states[cursor].Position = -1;
			readNext(cursor);
		}

		public void readNext( int cursor )
		{
			CursorState s = states[cursor];
			if ( s.Rows == null )
				return;
			s.Position++;
			if ( s.Position < s.Rows.Count )
				helper.getResults(cursor, new FieldGetter(s.Rows[s.Position]), buffers[cursor]);
		}

		public int getStatus( int cursor )
		{
			CursorState s = states[cursor];
			return (s.Rows == null || s.Position >= s.Rows.Count) ? EOF : 0;
		}

		public void close( int cursor )
		{
			states[cursor].Rows = null;
			states[cursor].Position = -1;
		}
	}

	/// <summary>
	/// Binds values by position. Each :name in the SQL text (outside quotes) is one placeholder,
	/// even when a name repeats; the k-th bound value takes the k-th placeholder and the type of
	/// the k-th declared parameter that was not left out.
	/// </summary>
	class ParameterBinder : IFieldSetter
	{
		readonly Object[] parmDefs;
		readonly short[] omitted;
		readonly SortedDictionary<int, object> values = new SortedDictionary<int, object>();

		public ParameterBinder( Object[] parmDefs, short[] omitted )
		{
			this.parmDefs = parmDefs ?? new Object[0];
			this.omitted = omitted;
		}

		public void SetParameter( int index, object value )
		{
			values[index] = value;
		}

		public string Rewrite( string sql )
		{
			StringBuilder sb = new StringBuilder();
			int n = 0;
			bool quoted = false;
			for ( int i = 0; i < sql.Length; i++ )
			{
				char c = sql[i];
				if ( c == '\'' )
					quoted = !quoted;
				if ( !quoted && c == ':' && i + 1 < sql.Length && (Char.IsLetter(sql[i + 1]) || sql[i + 1] == '_') && (i == 0 || sql[i - 1] != ':') )
				{
					int j = i + 1;
					while ( j < sql.Length && (Char.IsLetterOrDigit(sql[j]) || sql[j] == '_') )
						j++;
					n++;
					sb.Append(":p").Append(n);
					i = j - 1;
					continue;
				}
				sb.Append(c);
			}
			return sb.ToString();
		}

		Object[] DeclaredFor( int position )
		{
			int k = 0;
			for ( int i = 0; i < parmDefs.Length; i++ )
			{
				if ( omitted != null && i < omitted.Length && omitted[i] != 0 )
					continue;
				if ( ++k == position )
					return (Object[])parmDefs[i];
			}
			return null;
		}

		public void AddTo( NpgsqlCommand cmd )
		{
			foreach ( KeyValuePair<int, object> v in values )
			{
				Object[] decl = DeclaredFor(v.Key);
				NpgsqlParameter p = new NpgsqlParameter("p" + v.Key, ToDbValue(v.Value, decl));
				if ( decl != null )
					p.NpgsqlDbType = (NpgsqlDbType)decl[1];
				cmd.Parameters.Add(p);
			}
		}

		static object ToDbValue( object value, Object[] decl )
		{
			if ( value == null )
				return DBNull.Value;
			if ( decl != null && (NpgsqlDbType)decl[1] == NpgsqlDbType.Numeric )
				return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
			if ( decl != null && (NpgsqlDbType)decl[1] == NpgsqlDbType.Date && value is DateTime && (DateTime)value == DateTime.MinValue )
				return DBNull.Value;
			return value;
		}
	}

	/// <summary>Reads the columns of one row, 1-based; a null column reads as empty and wasNull tells it.</summary>
	class FieldGetter : IFieldGetter
	{
		readonly object[] row;

		public FieldGetter( object[] row )
		{
			this.row = row;
		}

		object Value( int column )
		{
			object v = row[column - 1];
			return v is DBNull ? null : v;
		}

		public bool wasNull( int column )
		{
			return Value(column) == null;
		}

		public string getString( int column, int length )
		{
			object v = Value(column);
			return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public string getVarchar( int column )
		{
			return getString(column, 0);
		}

		public double getDouble( int column )
		{
			object v = Value(column);
			return v == null ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
		}

		public short getShort( int column )
		{
			object v = Value(column);
			return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture);
		}

		public long getLong( int column )
		{
			object v = Value(column);
			return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture);
		}

		public DateTime getGXDate( int column )
		{
			object v = Value(column);
			return v == null ? DateTime.MinValue : Convert.ToDateTime(v, CultureInfo.InvariantCulture).Date;
		}

		public Guid getGuid( int column )
		{
			object v = Value(column);
			return v == null ? Guid.Empty : (Guid)v;
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	/// <summary>A named connection, opened on first use.</summary>
	public class GxDataStore : IGxDataStore
	{
		readonly string connectionString;
		NpgsqlConnection connection;

		public GxDataStore( string name, string connectionString )
		{
			Name = name;
			this.connectionString = connectionString;
		}

		public string Name { get; private set; }

		public NpgsqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					connection = new NpgsqlConnection(connectionString);
					connection.Open();
				}
				return connection;
			}
		}

		public void Close( )
		{
			if ( connection != null )
			{
				connection.Dispose();
				connection = null;
			}
		}
	}

}

namespace GeneXus.Data
{
	/// <summary>The SQL dialect: how a value is written as a literal.</summary>
	public class GxPostgreSql
	{
		public virtual string Literal( object value )
		{
			if ( value == null )
				return "NULL";
			if ( value is string )
				return "'" + ((string)value).Replace("'", "''") + "'";
			if ( value is DateTime )
				return "'" + ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
			if ( value is bool )
				return (bool)value ? "TRUE" : "FALSE";
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	public class GxDbmsUtils
	{
		readonly GxPostgreSql dbms;

		public GxDbmsUtils( GxPostgreSql dbms )
		{
			this.dbms = dbms;
		}

		/// <summary>The values as a list of literals between prefix and suffix, e.g. "X IN (1, 3)".</summary>
		public string ValueList( IEnumerable values, string prefix, string suffix )
		{
			return prefix + String.Join(", ", values.Cast<object>().Select(v => dbms.Literal(v))) + suffix;
		}
	}
}
