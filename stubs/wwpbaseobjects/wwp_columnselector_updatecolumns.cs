// Stand-in for the WorkWithPlus base objects: applies a user's saved columns selector to the
// page's current one. Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class wwp_columnselector_updatecolumns : GXProcedure
	{
		public wwp_columnselector_updatecolumns( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Each column of aP1_ColumnsSelector that aP0_SavedColumnsSelector also has takes the
		/// saved visibility; columns the saved one lacks keep theirs. The positions stay those of
		/// aP1_ColumnsSelector, which callers read by index.
		/// </summary>
		public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector, ref SdtWWPColumnsSelector aP1_ColumnsSelector )
		{
			foreach ( SdtWWPColumnsSelector_Column column in aP1_ColumnsSelector.gxTpr_Columns )
			{
				foreach ( SdtWWPColumnsSelector_Column saved in aP0_SavedColumnsSelector.gxTpr_Columns )
				{
					if ( StringUtil.StrCmp(saved.gxTpr_Columnname, column.gxTpr_Columnname) == 0 )
					{
						column.gxTpr_Isvisible = saved.gxTpr_Isvisible;
						break;
					}
				}
			}
		}

		public override void initialize( )
		{
		}
	}
}
