// Stand-in for the GeneXus runtime's web panel base class: an IHttpHandler that runs a
// generated page per request (initialize, then webExecute). The page writes its HTML, hidden
// fields and redirects through the context (see GxWebStd.cs); flushBuffer sends them.
// A request is a GET (render the page) or a POST of the page's form with _EventName (run the
// event, then render the page again). Written from its callers; not the vendor's code.
using System;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
	public abstract partial class GXDataArea : IHttpHandler
	{
		protected IGxContext context;
		protected bool IsMain = true;

		public bool IsReusable { get { return false; } }

		public virtual void ProcessRequest( HttpContext httpContext )
		{
			context = new GxContext(httpContext);
			IsMain = true;
			try
			{
				initialize();
				webExecute();
			}
			finally
			{
				context.CloseConnections();
			}
		}

		public abstract void initialize( );

		/// <summary>Runs the request; the page calls cleanup (and so flushBuffer) at its end.</summary>
		public abstract void webExecute( );

		public virtual void cleanup( )
		{
		}

		protected msglist GX_msglist { get { return context.GX_msglist; } }

		/// <summary>A posted form value ("" when absent).</summary>
		protected string cgiGet( string name )
		{
			HttpRequest request = context.HttpContext?.Request;
			return request == null ? "" : (request.Form[name] ?? "");
		}

		/// <summary>The first query string parameter, or "" (the page takes none).</summary>
		protected string GetFirstPar( string name )
		{
			HttpRequest request = context.HttpContext?.Request;
			if ( request == null || request.QueryString.Count == 0 )
				return "";
			return request.QueryString[0] ?? request.QueryString.GetKey(0) ?? "";
		}

		/// <summary>True while a posted event runs: the answer is the page rendered again.</summary>
		protected bool isFullAjaxMode( )
		{
			HttpRequest request = context.HttpContext?.Request;
			return request != null && request.HttpMethod == "POST";
		}

		/// <summary>
		/// Sends a control property to the browser. The answer to every request is the whole page
		/// rendered from the page's fields, which already hold the value, so nothing else is sent.
		/// </summary>
		protected void AssignProp( string prefix, bool isMasterPage, string controlName, string propName, string value, bool sendAjax )
		{
		}

		/// <summary>Answers the request with a redirect to url instead of the page.</summary>
		protected void CallWebObject( string url )
		{
			context.GetWebResponse().RedirectUrl = url;
		}

		protected string formatLink( string link )
		{
			return link;
		}

		/// <summary>Asks the user control in containerName to run method when the page loads.</summary>
		protected void executeUsercontrolMethod( string prefix, bool isMasterPage, string containerName, string method, string input, Object[] parms )
		{
			context.GetWebResponse().UserControlMethods.Add(containerName + "." + method);
		}

		/// <summary>Sends the redirect, or the HTML written so far, to the response.</summary>
		protected void flushBuffer( )
		{
			GxWebResponse web = context.GetWebResponse();
			HttpResponse response = context.HttpContext?.Response;
			if ( response == null )
				return;
			if ( web.RedirectUrl != null )
			{
				if ( !web.Redirected )
				{
					response.StatusCode = 302;
					response.RedirectLocation = web.RedirectUrl;
				}
				web.Redirected = true;
			}
			else if ( web.Html.Length > 0 )
			{
				response.ContentType = "text/html";
				response.Charset = "utf-8";
				response.Write(web.Html.ToString());
			}
			web.Html.Clear();
		}
	}
}
