// Stand-in for the GeneXus runtime's web panel base class: an IHttpHandler that runs a
// generated page per request. Written from its callers; not the vendor's code.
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

		public abstract void ProcessRequest( HttpContext httpContext );

		public abstract void initialize( );

		public virtual void cleanup( )
		{
		}
	}
}
