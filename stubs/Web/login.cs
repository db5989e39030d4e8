// Stand-in for the application's sign-in (not part of the generated code): login.aspx?usuario=NAME
// keeps NAME in the web session as getsessaoweb reads it (key "sdtSessao", JSON {"Usuario":NAME})
// and opens perdaww.aspx; without usuario it shows a small form asking for the name.
using System;
using System.Web;
using System.Web.SessionState;
using Newtonsoft.Json.Linq;

namespace GeneXus.Programs
{
	public class login : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable { get { return false; } }

		public void ProcessRequest( HttpContext context )
		{
			string usuario = (context.Request["usuario"] ?? "").Trim();
			if ( usuario.Length > 0 )
			{
				context.Session["sdtSessao"] = new JObject(new JProperty("Usuario", usuario)).ToString(Newtonsoft.Json.Formatting.None);
				context.Response.StatusCode = 302;
				context.Response.RedirectLocation = "perdaww.aspx";
				return;
			}
			context.Response.ContentType = "text/html";
			context.Response.Charset = "utf-8";
			context.Response.Write("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Entrar</title></head><body>" +
				"<form method=\"get\" action=\"login.aspx\"><label>Usuário <input name=\"usuario\" autofocus></label> <button type=\"submit\">Entrar</button></form></body></html>");
		}
	}
}
