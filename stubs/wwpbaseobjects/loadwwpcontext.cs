// Stand-in for the WorkWithPlus base objects: loads the WWP context from the session.
// Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class loadwwpcontext : GXProcedure
	{
		public loadwwpcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtWWPContext aP0_Context )
		{
			aP0_Context = new SdtWWPContext(context);
			aP0_Context.FromJSonString(context.GetSession().Get("WWPContext"), null);
		}

		public override void initialize( )
		{
		}
	}
}
