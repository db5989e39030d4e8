// Stand-in for the WorkWithPlus base objects: a user's saved filters (manage filters). Each
// is a name and the grid state XML it was saved with, kept in the web session under
// "WWPSavedFilters." + key as a JSON array [{"Name":..,"GridState":..}]. Here are the
// procedures the work-with page calls and the two plain popups:
//   wwpbaseobjects.savefilteras.aspx?key=K&gridstate=G&return=URL: asks a name, saves the
//     session's grid state G under it, then returns to URL (a page of this site);
//   wwpbaseobjects.managefilters.aspx?key=K&return=URL: lists the saved filters; delete one.
// Written from their callers; not the vendor's code.
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Programs.wwpbaseobjects
{
	static class WWPSavedFilters
	{
		internal static string SessionKey( string key ) { return "WWPSavedFilters." + key; }

		internal static JArray Parse( string json )
		{
			try { return String.IsNullOrWhiteSpace(json) ? new JArray() : JArray.Parse(json); }
			catch ( Exception ) { return new JArray(); }
		}

		internal static JArray Load( HttpSessionState session, string key ) { return Parse(session[SessionKey(key)] as string); }

		internal static void Save( HttpSessionState session, string key, JArray list )
		{
			session[SessionKey(key)] = list.ToString(Newtonsoft.Json.Formatting.None);
		}

		internal static JToken Find( JArray list, string name )
		{
			return list.FirstOrDefault(f => String.Equals((string)f["Name"], name, StringComparison.Ordinal));
		}

		internal static void Page( HttpContext context, string title, string body )
		{
			context.Response.ContentType = "text/html";
			context.Response.Charset = "utf-8";
			context.Response.Write("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + Encode(title) + "</title></head><body><h1>" + Encode(title) + "</h1>" + body + "</body></html>");
		}

		internal static string Hidden( HttpRequest r, params string[] names )
		{
			return String.Concat(names.Select(n => "<input type=\"hidden\" name=\"" + n + "\" value=\"" + Encode(r[n] ?? "") + "\">"));
		}

		internal static string Encode( string s ) { return HttpUtility.HtmlEncode(s ?? ""); }

		/// <summary>The page to return to: a link to a page of this site (NAME.aspx, with its query), else the site's root.</summary>
		internal static string Back( HttpRequest r )
		{
			string url = r["return"] ?? "";
			return System.Text.RegularExpressions.Regex.IsMatch(url, @"^[\w.\-]+\.aspx(\?\S*)?\z") ? url : "/";
		}
	}

	/// <summary>The dropdown options: clean, save as, manage, then one per saved filter (its name is its event key).</summary>
	public class wwp_managefiltersloadsavedfilters : GXProcedure
	{
		public wwp_managefiltersloadsavedfilters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key, out GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> aP1_ManageFiltersData )
		{
			aP1_ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>(context, "Item", "");
			Add(aP1_ManageFiltersData, "Limpar filtros", "<#Clean#>");
			Add(aP1_ManageFiltersData, "Salvar filtro como...", "<#Save#>");
			Add(aP1_ManageFiltersData, "Gerenciar filtros", "<#Manage#>");
			foreach ( JToken f in WWPSavedFilters.Parse(context.GetSession().Get(WWPSavedFilters.SessionKey(aP0_Key))) )
				Add(aP1_ManageFiltersData, (string)f["Name"], (string)f["Name"]);
		}

		void Add( GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> data, string title, string eventKey )
		{
			SdtDVB_SDTDropDownOptionsData_Item item = new SdtDVB_SDTDropDownOptionsData_Item(context);
			item.gxTpr_Title = title;
			item.gxTpr_Eventkey = eventKey;
			data.Add(item);
		}

		public override void initialize( )
		{
		}
	}

	/// <summary>The grid state XML saved under a name; "" when there is no such filter.</summary>
	public class wwp_managefiltersgetfilter : GXProcedure
	{
		public wwp_managefiltersgetfilter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key, string aP1_Name, out string aP2_GridStateXML )
		{
			JToken f = WWPSavedFilters.Find(WWPSavedFilters.Parse(context.GetSession().Get(WWPSavedFilters.SessionKey(aP0_Key))), aP1_Name);
			aP2_GridStateXML = f == null ? "" : ((string)f["GridState"] ?? "");
		}

		public override void initialize( )
		{
		}
	}

	public class savefilteras : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable { get { return false; } }

		public void ProcessRequest( HttpContext context )
		{
			HttpRequest r = context.Request;
			string key = r["key"] ?? "", name = (r.Form["name"] ?? "").Trim(), back = WWPSavedFilters.Back(r);
			string message = "";
			if ( r.HttpMethod == "POST" )
			{
				if ( name.Length == 0 )
				{
					message = "<p class=\"ErrorViewer\">Informe o nome do filtro.</p>";
				}
				else
				{
					JArray list = WWPSavedFilters.Load(context.Session, key);
					JToken old = WWPSavedFilters.Find(list, name);
					if ( old != null )
						old.Remove();
					list.Add(new JObject(new JProperty("Name", name), new JProperty("GridState", context.Session[r["gridstate"] ?? ""] as string ?? "")));
					WWPSavedFilters.Save(context.Session, key, list);
					context.Response.StatusCode = 302;
					context.Response.RedirectLocation = back;
					return;
				}
			}
			WWPSavedFilters.Page(context, "Salvar filtro como", message + "<form method=\"post\">" + WWPSavedFilters.Hidden(r, "key", "gridstate", "return") +
				"<label>Nome <input type=\"text\" name=\"name\" value=\"\" autofocus></label> <button type=\"submit\">Salvar</button> <a href=\"" + WWPSavedFilters.Encode(back) + "\">Cancelar</a></form>");
		}
	}

	public class managefilters : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable { get { return false; } }

		public void ProcessRequest( HttpContext context )
		{
			HttpRequest r = context.Request;
			string key = r["key"] ?? "";
			JArray list = WWPSavedFilters.Load(context.Session, key);
			if ( r.HttpMethod == "POST" && r.Form["delete"] != null )
			{
				JToken f = WWPSavedFilters.Find(list, r.Form["delete"]);
				if ( f != null )
					f.Remove();
				WWPSavedFilters.Save(context.Session, key, list);
			}
			StringBuilder sb = new StringBuilder("<table>");
			foreach ( JToken f in list )
				sb.Append("<tr><td class=\"FilterName\">").Append(WWPSavedFilters.Encode((string)f["Name"])).Append("</td><td><form method=\"post\">").Append(WWPSavedFilters.Hidden(r, "key", "return"))
					.Append("<button type=\"submit\" name=\"delete\" value=\"").Append(WWPSavedFilters.Encode((string)f["Name"])).Append("\">Excluir</button></form></td></tr>");
			sb.Append("</table><a href=\"").Append(WWPSavedFilters.Encode(WWPSavedFilters.Back(r))).Append("\">Voltar</a>");
			WWPSavedFilters.Page(context, "Gerenciar filtros", sb.ToString());
		}
	}
}
