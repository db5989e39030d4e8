// Stand-in for the WorkWithPlus base objects (namespace GeneXus.Programs.wwpbaseobjects):
// the grid state SDT that a work-with page keeps in the session (order, page and filters).
// Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects
{
	public partial class SdtWWPGridState : GxUserType
	{
		public SdtWWPGridState( ) : this(null)
		{
		}

		public SdtWWPGridState( IGxContext context ) : base(context)
		{
			gxTpr_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>(context, "FilterValue", "");
		}

		public short gxTpr_Orderedby { get; set; }
		public bool gxTpr_Ordereddsc { get; set; }
		public int gxTpr_Currentpage { get; set; }
		public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; set; }
	}

	/// <summary>One filter of a grid state: its name and its value (and upper bound for ranges).</summary>
	public partial class SdtWWPGridState_FilterValue : GxUserType
	{
		public SdtWWPGridState_FilterValue( ) : this(null)
		{
		}

		public SdtWWPGridState_FilterValue( IGxContext context ) : base(context)
		{
			gxTpr_Name = "";
			gxTpr_Value = "";
			gxTpr_Valueto = "";
		}

		public string gxTpr_Name { get; set; }
		public string gxTpr_Value { get; set; }
		public string gxTpr_Valueto { get; set; }
	}
}
