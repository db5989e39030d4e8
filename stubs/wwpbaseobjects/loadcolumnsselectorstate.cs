// Stand-in for the WorkWithPlus base objects: the user's saved columns selector, kept in the
// web session under "UserCustomValue." + key. Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class loadcolumnsselectorstate : GXProcedure
	{
		public loadcolumnsselectorstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key, out string aP1_UserCustomValue )
		{
			aP1_UserCustomValue = context.GetSession().Get("UserCustomValue." + aP0_Key);
		}

		public override void initialize( )
		{
		}
	}
}
