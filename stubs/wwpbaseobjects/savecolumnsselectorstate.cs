// Stand-in for the WorkWithPlus base objects: keeps the user's columns selector in the web
// session under "UserCustomValue." + key, where loadcolumnsselectorstate reads it.
// Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class savecolumnsselectorstate : GXProcedure
	{
		public savecolumnsselectorstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Key, string aP1_UserCustomValue )
		{
			context.GetSession().Set("UserCustomValue." + aP0_Key, aP1_UserCustomValue);
		}

		public override void initialize( )
		{
		}
	}
}
