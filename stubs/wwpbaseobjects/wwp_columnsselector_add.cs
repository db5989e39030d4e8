// Stand-in for the WorkWithPlus base objects: adds a column to a columns selector.
// Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class wwp_columnsselector_add : GXProcedure
	{
		public wwp_columnsselector_add( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>Appends a column named aP1_ColumnName, with no display name, shown or not.</summary>
		public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector, string aP1_ColumnName, bool aP2_IsVisible )
		{
			SdtWWPColumnsSelector_Column column = new SdtWWPColumnsSelector_Column(context);
			column.gxTpr_Columnname = aP1_ColumnName;
			column.gxTpr_Isvisible = aP2_IsVisible;
			column.gxTpr_Order = aP0_ColumnsSelector.gxTpr_Columns.Count + 1;
			aP0_ColumnsSelector.gxTpr_Columns.Add(column);
		}

		public override void initialize( )
		{
		}
	}
}
