// Stand-in for the WorkWithPlus base objects: the grid state a page saved in the web session
// under its key ("" when none). Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class loadgridstate : GXProcedure
	{
		public loadgridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public string executeUdp( string aP0_Key )
		{
			return context.GetSession().Get(aP0_Key);
		}

		public override void initialize( )
		{
		}
	}
}
