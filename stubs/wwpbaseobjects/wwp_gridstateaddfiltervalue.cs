// Stand-in for the WorkWithPlus base objects: adds one filter (name, value, upper bound) to a
// grid state when the filter is in use. Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class wwp_gridstateaddfiltervalue : GXProcedure
	{
		public wwp_gridstateaddfiltervalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>Adds filter aP1_Name with aP5_Value and aP6_ValueTo when aP3_IsInUse; else nothing.</summary>
		public void execute( ref SdtWWPGridState aP0_GridState, string aP1_Name, string aP2_Description, bool aP3_IsInUse, short aP4_Operator, string aP5_Value, string aP6_ValueTo )
		{
			if ( !aP3_IsInUse )
				return;
			SdtWWPGridState_FilterValue filter = new SdtWWPGridState_FilterValue(context);
			filter.gxTpr_Name = aP1_Name;
			filter.gxTpr_Value = aP5_Value;
			filter.gxTpr_Valueto = aP6_ValueTo;
			aP0_GridState.gxTpr_Filtervalues.Add(filter);
		}

		public override void initialize( )
		{
		}
	}
}
