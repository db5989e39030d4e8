// Stand-in for the GeneXus runtime's web controls: the form, the grid (rendered on the server
// as an HTML table) and the user controls the work-with page uses, each rendered as plain HTML
// with the few lines of script of GxWebStd that post the page's form:
//   pagination bar (dvelop.dvpaginationbar): posts <NAME>.CHANGEPAGE with <NAME>_Selectedpage
//     = Previous | Next | Last | a page number (the first page and those near the current one);
//   column dropdowns (dvelop.gxbootstrap.ddogridtitlesettingsm): per column, sort up/down and
//     its filter, posting <NAME>.ONOPTIONCLICKED with <NAME>_Activeeventkey (<#OrderASC#>,
//     <#OrderDSC#>, <#Filter#>), _Selectedcolumn, _Filteredtext_get, _Filteredtextto_get and
//     _Selectedvalue_get (the sort value; or the exact value; or a JSON array of the codes);
//   columns selector (dvelop.gxbootstrap.ddogridcolumnsselector): a check box per column of
//     Columnsselectorvalues (the selector's JSON), opened by the button Buttonid; Apply posts
//     <NAME>.ONCOLUMNSCHANGED with <NAME>_Columnsselectorvalues, the JSON with the choice;
//   dropdown of options (dvelop.gxbootstrap.ddoregular): an entry per option of
//     Dropdownoptionsdata (JSON [{"Title","Eventkey"}]) posting <NAME>.ONOPTIONCLICKED with
//     <NAME>_Activeeventkey;
//   panel (dvelop.gxbootstrap.panel_al): its title; InNewWindow: opens Target in a new window
//     when its OpenWindow method was called (in this window when the browser blocks the new
//     one); any other control: an empty placeholder.
// Written from the callers; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GeneXus.Application;
using GeneXus.Http;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXWebForm
	{
		public string Caption = "";
	}

	public class GXWebColumn
	{
		internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

		public void AddObjectProperty( string name, object value )
		{
			Properties[name] = value;
		}

		internal bool Visible
		{
			get { object v; return !Properties.TryGetValue("Visible", out v) || Convert.ToString(v).Trim() != "0"; }
		}
	}

	public class GXWebRow
	{
		internal readonly List<KeyValuePair<string, string>> Cells = new List<KeyValuePair<string, string>>();

		/// <summary>Adds the next cell: props[0] is its control name, props[1] its text.</summary>
		public void AddColumnProperties( string type, Object[] props )
		{
			Cells.Add(new KeyValuePair<string, string>(Convert.ToString(props[0]), Convert.ToString(props[1])));
		}
	}

	public class GXWebGrid
	{
		readonly Dictionary<string, object> properties = new Dictionary<string, object>();
		readonly List<GXWebColumn> columns = new List<GXWebColumn>();
		readonly List<GXWebRow> rows = new List<GXWebRow>();

		public GXWebGrid( IGxContext context )
		{
		}

		public void AddObjectProperty( string name, object value )
		{
			properties[name] = value;
		}

		public void AddColumnProperties( GXWebColumn column )
		{
			columns.Add(column);
		}

		public void AddRow( GXWebRow row )
		{
			rows.Add(row);
		}

		public void ClearRows( )
		{
			rows.Clear();
		}

		/// <summary>A table: a header of the column titles, then one line per row; hidden columns are left out.</summary>
		public void Render( IGxContext context, string internalName, string className )
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<table id=\"").Append(GxWebStd.Encode(internalName)).Append("\" class=\"").Append(GxWebStd.Encode(className)).Append("\"><thead><tr>");
			foreach ( GXWebColumn c in columns.Where(c => c.Visible) )
			{
				object title;
				c.Properties.TryGetValue("Title", out title);
				sb.Append("<th>").Append(GxWebStd.Encode(Convert.ToString(title))).Append("</th>");
			}
			sb.Append("</tr></thead>\n<tbody>\n");
			foreach ( GXWebRow r in rows )
			{
				sb.Append("<tr class=\"GridRow\">");
				for ( int i = 0; i < r.Cells.Count; i++ )
				{
					if ( i < columns.Count && !columns[i].Visible )
						continue;
					sb.Append("<td id=\"").Append(GxWebStd.Encode(r.Cells[i].Key)).Append("\">").Append(GxWebStd.Encode(r.Cells[i].Value)).Append("</td>");
				}
				sb.Append("</tr>\n");
			}
			sb.Append("</tbody></table>\n");
			context.WriteHtmlText(sb.ToString());
		}
	}

	public class GXUserControl
	{
		readonly Dictionary<string, string> properties = new Dictionary<string, string>();

		public void SetProperty( string name, object value )
		{
			properties[name] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>A property changed by an event; the page rendered after it shows the change.</summary>
		public void SendProperty( IGxContext context, string prefix, bool isMasterPage, string internalName, string propName, string value )
		{
			SetProperty(propName, value);
		}

		string Get( string name )
		{
			string v;
			return properties.TryGetValue(name, out v) ? v ?? "" : "";
		}

		static string Item( string[] list, int i )
		{
			return i < list.Length ? list[i] : "";
		}

		static string Button( string caption, string onclick, bool enabled )
		{
			return "<button type=\"button\"" + (enabled ? " onclick=\"" + GxWebStd.Encode(onclick) + "\"" : " disabled") + ">" + GxWebStd.Encode(caption) + "</button>";
		}

		public void Render( IGxContext context, string controlType, string internalName, string containerName )
		{
			StringBuilder sb = new StringBuilder("<div id=\"" + GxWebStd.Encode(containerName) + "\" class=\"" + GxWebStd.Encode(Get("Class")) + "\">");
			switch ( controlType )
			{
				case "dvelop.gxbootstrap.panel_al":
					sb.Append("<h1>").Append(GxWebStd.Encode(Get("Title"))).Append("</h1>");
					break;
				case "dvelop.dvpaginationbar":
					RenderPaginationBar(sb, internalName);
					break;
				case "dvelop.gxbootstrap.ddogridtitlesettingsm":
					RenderDropDowns(sb, internalName);
					break;
				case "dvelop.gxbootstrap.ddogridcolumnsselector":
					RenderColumnsSelector(sb, internalName);
					break;
				case "dvelop.gxbootstrap.ddoregular":
					RenderOptions(sb, internalName);
					break;
				case "innewwindow":
					if ( context.GetWebResponse().UserControlMethods.Contains(containerName + ".OpenWindow") )
						sb.Append("<script>if(!window.open(").Append(Js(Get("Target"))).Append(", \"_blank\"))location.href=").Append(Js(Get("Target"))).Append(";</script>");
					break;
			}
			context.WriteHtmlText(sb.Append("</div>\n").ToString());
		}

		void RenderPaginationBar( StringBuilder sb, string name )
		{
			int current, count;
			Int32.TryParse(Get("Currentpage"), out current);
			Int32.TryParse(Get("Pagecount"), out count);
			string field = name + "_Selectedpage";
			sb.Append("<input type=\"hidden\" name=\"").Append(GxWebStd.Encode(field)).Append("\" value=\"\">");
			if ( count <= 0 )
			{
				sb.Append("<span>").Append(GxWebStd.Encode(Get("Emptygridcaption"))).Append("</span>");
				return;
			}
			Func<string, string> go = page => "gx_set('" + field + "','" + page + "');" + GxWebStd.PostEvent(name.ToUpperInvariant() + ".CHANGEPAGE");
			sb.Append(Button(Get("Previous"), go("Previous"), current > 1));
			if ( current > 3 )
				sb.Append(Button("1", go("1"), true));
			for ( int p = Math.Max(1, current - 2); p <= Math.Min(count, current + 2); p++ )
				sb.Append(Button(p.ToString(), go(p.ToString()), p != current));
			sb.Append(Button(Get("Next"), go("Next"), current < count));
			sb.Append(Button(Get("Last"), go("Last"), current < count));
			sb.Append(" <span>").Append(GxWebStd.Encode(Get("Caption").Replace("<CURRENT_PAGE>", current.ToString()).Replace("<TOTAL_PAGES>", count.ToString()))).Append("</span>");
		}

		static string Js( string s )
		{
			return System.Web.HttpUtility.JavaScriptStringEncode(s, true);
		}

		void RenderColumnsSelector( StringBuilder sb, string name )
		{
			sb.Append("<input type=\"hidden\" name=\"").Append(GxWebStd.Encode(name + "_Columnsselectorvalues")).Append("\" value=\"\">");
			JArray columns = new JArray();
			try { columns = (JArray)JObject.Parse(Get("Columnsselectorvalues"))["Columns"] ?? new JArray(); } catch ( Exception ) { }
			string panel = name + "_Panel";
			sb.Append("<details id=\"").Append(GxWebStd.Encode(panel)).Append("\" data-columns=\"").Append(GxWebStd.Encode(Get("Columnsselectorvalues"))).Append("\"><summary>").Append(GxWebStd.Encode(Get("Caption"))).Append("</summary>");
			foreach ( JToken c in columns )
			{
				string title = (string)c["Displayname"];
				sb.Append("<label><input type=\"checkbox\" name=\"").Append(GxWebStd.Encode(name + "_Column")).Append("\" value=\"").Append(GxWebStd.Encode((string)c["Columnname"])).Append("\"")
					.Append((bool?)c["Isvisible"] == true ? " checked" : "").Append(">").Append(GxWebStd.Encode(String.IsNullOrEmpty(title) ? (string)c["Columnname"] : title)).Append("</label><br>");
			}
			sb.Append(Button("Aplicar", "var d=document.getElementById(" + Js(panel) + "),o=JSON.parse(d.getAttribute('data-columns')),b=d.querySelectorAll('input[type=checkbox]');" +
				"o.Columns.forEach(function(c,i){c.Isvisible=b[i].checked;});gx_set(" + Js(name + "_Columnsselectorvalues") + ",JSON.stringify(o));" + GxWebStd.PostEvent(name.ToUpperInvariant() + ".ONCOLUMNSCHANGED"), true));
			sb.Append("</details>");
			if ( Get("Buttonid").Length > 0 )
				sb.Append("<script>document.getElementById(").Append(Js(Get("Buttonid"))).Append(").onclick=function(){var d=document.getElementById(").Append(Js(panel)).Append(");d.open=!d.open;};</script>");
		}

		void RenderOptions( StringBuilder sb, string name )
		{
			sb.Append("<input type=\"hidden\" name=\"").Append(GxWebStd.Encode(name + "_Activeeventkey")).Append("\" value=\"\">");
			JArray options = new JArray();
			try { options = JArray.Parse(Get("Dropdownoptionsdata")); } catch ( Exception ) { }
			sb.Append("<details class=\"DDO\"><summary>").Append(GxWebStd.Encode(Get("Caption"))).Append("</summary>");
			foreach ( JToken o in options )
				sb.Append("<br>").Append(Button((string)o["Title"], "gx_set(" + Js(name + "_Activeeventkey") + "," + Js((string)o["Eventkey"]) + ");" + GxWebStd.PostEvent(name.ToUpperInvariant() + ".ONOPTIONCLICKED"), true));
			sb.Append("</details>");
		}

		/// <summary>
		/// One dropdown per column of Columnids; the pipe-separated properties give, per column, its
		/// title (Caption), sort value, filter type and range, data list (Dynamic: an exact value;
		/// FixedValues with multiple selection: check boxes of Datalistfixedvalues "code:text,...")
		/// and the current values (Filteredtext_set, Filteredtextto_set, Selectedvalue_set).
		/// </summary>
		void RenderDropDowns( StringBuilder sb, string name )
		{
			foreach ( string f in new[] { "Activeeventkey", "Selectedcolumn", "Filteredtext_get", "Filteredtextto_get", "Selectedvalue_get" } )
				sb.Append("<input type=\"hidden\" name=\"").Append(GxWebStd.Encode(name + "_" + f)).Append("\" value=\"\">");
			Func<string, string[]> list = p => Get(p).Split('|');
			string[] ids = list("Columnids"), titles = list("Caption"), sorts = list("Columnssortvalues"), filters = list("Includefilter"),
				ranges = list("Filterisrange"), datalists = list("Includedatalist"), listTypes = list("Datalisttype"),
				fixedValues = list("Datalistfixedvalues"), texts = list("Filteredtext_set"), textsTo = list("Filteredtextto_set"), selected = list("Selectedvalue_set");
			string[] sorted = Get("Sortedstatus").Split(':');
			for ( int i = 0; i < ids.Length; i++ )
			{
				string col = ids[i], prefix = name + "_" + col + "_";
				string js = "gx_ddo('" + name + "','" + col + "',";
				string mark = (sorted.Length == 2 && sorted[0].Trim() == Item(sorts, i)) ? (sorted[1] == "DSC" ? " \u25bc" : " \u25b2") : "";
				sb.Append("\n<details class=\"DDO\" id=\"").Append(GxWebStd.Encode(prefix + "DDO")).Append("\"><summary>").Append(GxWebStd.Encode(Item(titles, i) + mark)).Append("</summary>");
				sb.Append(Button("\u25b2", js + "'<#OrderASC#>','" + Item(sorts, i) + "')", true));
				sb.Append(Button("\u25bc", js + "'<#OrderDSC#>','" + Item(sorts, i) + "')", true));
				if ( Item(filters, i) == "T" )
				{
					sb.Append("<br><input type=\"text\" name=\"").Append(GxWebStd.Encode(prefix + "Filteredtext")).Append("\" value=\"").Append(GxWebStd.Encode(Item(texts, i))).Append("\" placeholder=\"").Append(Item(ranges, i) == "T" ? "De" : "Contém").Append("\">");
					if ( Item(ranges, i) == "T" )
						sb.Append("<input type=\"text\" name=\"").Append(GxWebStd.Encode(prefix + "Filteredtextto")).Append("\" value=\"").Append(GxWebStd.Encode(Item(textsTo, i))).Append("\" placeholder=\"Até\">");
				}
				if ( Item(datalists, i) == "T" && Item(listTypes, i) == "FixedValues" )
				{
					List<string> chosen = new List<string>();
					try { chosen = JArray.Parse(Item(selected, i)).Select(t => t.ToString()).ToList(); } catch ( Exception ) { }
					foreach ( string pair in Item(fixedValues, i).Split(',') )
					{
						int colon = pair.IndexOf(':');
						string code = colon < 0 ? pair : pair.Substring(0, colon), text = colon < 0 ? pair : pair.Substring(colon + 1);
						sb.Append("<br><label><input type=\"checkbox\" name=\"").Append(GxWebStd.Encode(prefix + "Sel")).Append("\" value=\"").Append(GxWebStd.Encode(code)).Append("\"")
							.Append(chosen.Contains(code) ? " checked" : "").Append(">").Append(GxWebStd.Encode(text)).Append("</label>");
					}
				}
				else if ( Item(datalists, i) == "T" )
				{
					sb.Append("<br><input type=\"text\" name=\"").Append(GxWebStd.Encode(prefix + "Selectedvalue")).Append("\" value=\"").Append(GxWebStd.Encode(Item(selected, i))).Append("\" placeholder=\"Valor exato\">");
				}
				if ( Item(filters, i) == "T" || Item(datalists, i) == "T" )
					sb.Append("<br>").Append(Button("Filtrar", js + "'<#Filter#>','')", true));
				sb.Append("</details>");
			}
		}
	}
}
