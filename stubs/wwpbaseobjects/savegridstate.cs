// Stand-in for the WorkWithPlus base objects: keeps a page's grid state (the WWPGridState
// XML) in the web session under its key, where loadgridstate and the exports read it.
// Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class savegridstate : GXProcedure
	{
		public savegridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key, string aP1_GridStateXML )
		{
			context.GetSession().Set(aP0_Key, aP1_GridStateXML);
		}

		public override void initialize( )
		{
		}
	}
}
