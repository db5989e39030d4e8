// Stand-in for the GeneXus runtime's HTML writer (GxWebStd), the output buffer of a request,
// the HTTP request object and the few string helpers the page calls. The browser side is a
// plain form: every user action posts it back with _EventName (and _EventGridId, _EventRowId)
// and the values the control sets; gx_post below is the whole client script, with gx_ddo for
// the column dropdowns. Written from the callers; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Application
{
	/// <summary>What a request answers: HTML, hidden fields of the form, or a redirect.</summary>
	public class GxWebResponse
	{
		public readonly StringBuilder Html = new StringBuilder();
		public readonly Dictionary<string, string> HiddenFields = new Dictionary<string, string>();
		public readonly List<string> UserControlMethods = new List<string>();
		public string RedirectUrl;
		public bool Redirected;
	}

	public static class GxContextWebExtensions
	{
		public static GxWebResponse GetWebResponse( this IGxContext context )
		{
			object r;
			if ( !context.Items.TryGetValue("GxWebResponse", out r) )
				context.Items["GxWebResponse"] = r = new GxWebResponse();
			return (GxWebResponse)r;
		}

		/// <summary>True when the request is answered with a redirect (CallWebObject).</summary>
		public static bool WillRedirect( this IGxContext context )
		{
			return context.GetWebResponse().RedirectUrl != null;
		}

		public static void WriteHtmlText( this IGxContext context, string html )
		{
			context.GetWebResponse().Html.Append(html);
		}
	}
}

namespace GeneXus.Http
{
	public static class GxWebStd
	{
		const string Script =
			"function gx_post(e,g,r){var f=document.getElementById('MAINFORM');f._EventName.value=e;f._EventGridId.value=g||'';f._EventRowId.value=r||'';f.submit();}\n" +
			"function gx_set(n,v){document.getElementById('MAINFORM').elements[n].value=v;}\n" +
			"function gx_ddo(u,c,k,s){var f=document.getElementById('MAINFORM'),p=u+'_'+c+'_',g=function(n){var e=f.elements[p+n];return e?e.value:'';}," +
			"b=f.querySelectorAll('input[name=\"'+p+'Sel\"]'),v=g('Selectedvalue');" +
			"if(b.length){v=JSON.stringify([].filter.call(b,function(x){return x.checked;}).map(function(x){return x.value;}));}" +
			"gx_set(u+'_Activeeventkey',k);gx_set(u+'_Selectedcolumn',c);gx_set(u+'_Filteredtext_get',g('Filteredtext'));" +
			"gx_set(u+'_Filteredtextto_get',g('Filteredtextto'));gx_set(u+'_Selectedvalue_get',k=='<#Filter#>'?v:s);gx_post(u+'.ONOPTIONCLICKED');}\n";

		const string Style =
			"body{font-family:sans-serif;font-size:13px}table.Grid{border-collapse:collapse}table.Grid td,table.Grid th{border:1px solid #ccc;padding:2px 6px}" +
			"details.DDO{display:inline-block;vertical-align:top;margin:2px;border:1px solid #ccc;padding:2px}.ErrorViewer{color:#b00}";

		/// <summary>Text for HTML (and attribute values); other characters stay as they are, the page is UTF-8.</summary>
		public static string Encode( string s )
		{
			return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
		}

		/// <summary>onclick text that posts the form with event eventName.</summary>
		public static string PostEvent( string eventName )
		{
			return "gx_post(" + HttpUtility.JavaScriptStringEncode(eventName, true) + ")";
		}

		/// <summary>A hidden field of the form; written again, the last value wins.</summary>
		public static void gx_hidden_field( IGxContext context, string name, string value )
		{
			context.GetWebResponse().HiddenFields[name] = value ?? "";
		}

		public static void gx_html_headers( IGxContext context, string title )
		{
			context.WriteHtmlText("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + Encode(title) + "</title><style>" + Style + "</style><script>\n" + Script + "</script></head>\n");
		}

		/// <summary>Opens the body and the page's one form, with the fields that carry the event.</summary>
		public static void gx_form_open( IGxContext context, string action )
		{
			context.WriteHtmlText("<body><form id=\"MAINFORM\" method=\"post\" action=\"" + Encode(action) + "\">\n" +
				"<input type=\"hidden\" name=\"_EventName\" value=\"\"><input type=\"hidden\" name=\"_EventGridId\" value=\"\"><input type=\"hidden\" name=\"_EventRowId\" value=\"\">\n");
		}

		/// <summary>Writes the hidden fields and closes the form and the page.</summary>
		public static void gx_form_close( IGxContext context )
		{
			StringBuilder sb = new StringBuilder();
			foreach ( KeyValuePair<string, string> f in context.GetWebResponse().HiddenFields )
				sb.Append("<input type=\"hidden\" name=\"").Append(Encode(f.Key)).Append("\" id=\"").Append(Encode(f.Key)).Append("\" value=\"").Append(Encode(f.Value)).Append("\">\n");
			context.WriteHtmlText(sb + "</form></body></html>\n");
		}

		/// <summary>The messages of the request (e.g. an export error), one per line.</summary>
		public static void gx_msg_list( IGxContext context )
		{
			foreach ( string m in context.GX_msglist )
				context.WriteHtmlText("<div class=\"gx_ev ErrorViewer\">" + Encode(m) + "</div>\n");
		}

		public static void gx_div_start( IGxContext context, string internalName, string className )
		{
			context.WriteHtmlText("<div id=\"" + Encode(internalName) + "\" class=\"" + Encode(className) + "\">\n");
		}

		public static void gx_div_end( IGxContext context )
		{
			context.WriteHtmlText("</div>\n");
		}

		/// <summary>A button that posts event eventName; disabled when enabled is 0.</summary>
		public static void gx_button_ctrl( IGxContext context, string internalName, string caption, string eventName, int enabled, string className )
		{
			context.WriteHtmlText("<button type=\"button\" id=\"" + Encode(internalName) + "\" name=\"" + Encode(internalName) + "\" class=\"" + Encode(className) + "\"" +
				(enabled == 0 ? " disabled" : " onclick=\"" + Encode(PostEvent(eventName)) + "\"") + ">" + Encode(caption) + "</button>\n");
		}

		/// <summary>A text input posted as internalName; a change of it (Enter, or leaving it edited) posts the form (a refresh).</summary>
		public static void gx_single_line_edit( IGxContext context, string internalName, string value, int enabled, string className, string placeholder )
		{
			context.WriteHtmlText("<input type=\"text\" id=\"" + Encode(internalName) + "\" name=\"" + Encode(internalName) + "\" value=\"" + Encode(value) + "\" class=\"" + Encode(className) +
				"\" placeholder=\"" + Encode(placeholder) + "\"" + (enabled == 0 ? " disabled" : " onchange=\"" + Encode(PostEvent("REFRESH")) + "\"") + ">\n");
		}
	}
}

namespace GeneXus.Http.Server
{
	/// <summary>The current HTTP request, as the page's &amp;HTTPRequest variable sees it.</summary>
	public class GxHttpRequest
	{
		readonly IGxContext context;

		public GxHttpRequest( IGxContext context )
		{
			this.context = context;
		}

		public string Method
		{
			get { return context.HttpContext?.Request.HttpMethod ?? "GET"; }
		}
	}
}

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		public static string Upper( string s )
		{
			return (s ?? "").ToUpperInvariant();
		}

		/// <summary>s padded on the left with fill up to len characters.</summary>
		public static string PadL( string s, int len, string fill )
		{
			s = s ?? "";
			return s.Length >= len ? s : new string(String.IsNullOrEmpty(fill) ? ' ' : fill[0], len - s.Length) + s;
		}

		public static string BoolToStr( bool value )
		{
			return value ? "true" : "false";
		}

		public static bool StrToBool( string s )
		{
			return String.Equals(Trim(s), "true", StringComparison.OrdinalIgnoreCase) || Trim(s) == "1";
		}
	}
}
