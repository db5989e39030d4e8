// Stand-in for the GeneXus runtime's application context: the per-request context that
// generated objects receive (session, data stores, messages, local formats). Written from its
// callers in src/; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using GeneXus.Data.NTier;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		int Gx_err { get; set; }
		LocalUtil localUtil { get; }
		HttpContext HttpContext { get; set; }
		msglist GX_msglist { get; set; }
		string GetMessage( string id, string language );
		IGxDataStore GetDataStore( string name );
		IGxSession GetSession( );
		void CloseConnections( );
		void SetSubmitInitialConfig( IGxContext context );
		void SetDefaultTheme( string theme );
		IDictionary<string, object> Items { get; }
	}

	/// <summary>
	/// The context of one request, or of one procedure call outside the web. Data stores are
	/// opened on first use and kept in Items until CloseConnections.
	/// </summary>
	public partial class GxContext : IGxContext
	{
		IGxSession _session;
		readonly Dictionary<string, object> _items = new Dictionary<string, object>();

		public GxContext( )
		{
			HttpContext = HttpContext.Current;
			localUtil = new LocalUtil();
			GX_msglist = new msglist();
		}

		public GxContext( HttpContext httpContext ) : this()
		{
			HttpContext = httpContext;
		}

		public int Gx_err { get; set; }
		public LocalUtil localUtil { get; private set; }
		public HttpContext HttpContext { get; set; }
		public msglist GX_msglist { get; set; }
		public string Theme { get; private set; }
		public IDictionary<string, object> Items { get { return _items; } }

		/// <summary>Messages are shown as written; no translation files are loaded.</summary>
		public string GetMessage( string id, string language )
		{
			return id;
		}

		public IGxDataStore GetDataStore( string name )
		{
			return DataStoreUtil.GetDataStore(this, name);
		}

		public void CloseConnections( )
		{
			DataStoreUtil.CloseConnections(this);
		}

		/// <summary>
		/// The web session when there is a request with a session, else one kept by this context
		/// (or the one a submitting context handed on).
		/// </summary>
		public IGxSession GetSession( )
		{
			if ( _session == null )
			{
				if ( HttpContext != null && HttpContext.Session != null )
					_session = new GxWebSession(HttpContext.Session);
				else
					_session = new GxWebSession();
			}
			return _session;
		}

		public void SetSession( IGxSession session )
		{
			_session = session;
		}

		/// <summary>A submitted copy runs with the caller's request, session and theme.</summary>
		public void SetSubmitInitialConfig( IGxContext context )
		{
			HttpContext = context.HttpContext;
			_session = context.GetSession();
			Theme = (context as GxContext)?.Theme;
		}

		public void SetDefaultTheme( string theme )
		{
			Theme = theme;
		}
	}

	public interface IGxSession
	{
		string Get( string key );
		void Set( string key, string value );
	}

	/// <summary>String values in the ASP.NET session, or in memory outside a request.</summary>
	public class GxWebSession : IGxSession
	{
		readonly System.Web.SessionState.HttpSessionState _web;
		readonly Dictionary<string, string> _local;

		public GxWebSession( System.Web.SessionState.HttpSessionState session )
		{
			_web = session;
		}

		public GxWebSession( )
		{
			_local = new Dictionary<string, string>();
		}

		public string Get( string key )
		{
			if ( _web != null )
				return (_web[key] as string) ?? "";
			string value;
			return _local.TryGetValue(key, out value) ? value : "";
		}

		public void Set( string key, string value )
		{
			if ( _web != null )
				_web[key] = value;
			else
				_local[key] = value;
		}
	}

	/// <summary>Date formats of the application (day/month/year).</summary>
	public partial class LocalUtil
	{
		/// <summary>
		/// Reads a date written as text. Format 2 is day/month/year; 1 is month/day/year; 3 is
		/// year/month/day. Anything that does not parse gives DateTime.MinValue, the empty date.
		/// </summary>
		public DateTime CToD( string value, int dateFormat )
		{
			if ( String.IsNullOrWhiteSpace(value) )
				return DateTime.MinValue;
			string[] parts = value.Trim().Split(new[] { '/', '-', '.' }, StringSplitOptions.RemoveEmptyEntries);
			if ( parts.Length != 3 )
				return DateTime.MinValue;
			int d, m, y;
			int[] n = new int[3];
			for ( int i = 0; i < 3; i++ )
			{
				string p = parts[i].Split(' ', 'T')[0];
				if ( !Int32.TryParse(p, NumberStyles.Integer, CultureInfo.InvariantCulture, out n[i]) )
					return DateTime.MinValue;
			}
			switch ( dateFormat )
			{
				case 1: m = n[0]; d = n[1]; y = n[2]; break;
				case 3: y = n[0]; m = n[1]; d = n[2]; break;
				default: d = n[0]; m = n[1]; y = n[2]; break;
			}
			if ( y < 100 )
				y += 2000;
			if ( y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m) )
				return DateTime.MinValue;
			return new DateTime(y, m, d);
		}

		/// <summary>Writes a date as text in the same formats CToD reads; the empty date gives "".</summary>
		public string DToC( DateTime value, int dateFormat, string separator )
		{
			if ( value == DateTime.MinValue )
				return "";
			string d = value.Day.ToString("00"), m = value.Month.ToString("00"), y = value.Year.ToString("0000");
			switch ( dateFormat )
			{
				case 1: return m + separator + d + separator + y;
				case 3: return y + separator + m + separator + d;
				default: return d + separator + m + separator + y;
			}
		}
	}

	/// <summary>The messages an object shows to the user.</summary>
	public class msglist : List<string>
	{
		public void addItem( string message )
		{
			Add(message);
		}
	}
}
