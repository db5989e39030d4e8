// Stand-in for the WorkWithPlus base objects: the columns selector SDT (which grid columns
// are shown, in which order). Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects
{
	public partial class SdtWWPColumnsSelector : GxUserType
	{
		public SdtWWPColumnsSelector( ) : this(null)
		{
		}

		public SdtWWPColumnsSelector( IGxContext context ) : base(context)
		{
			gxTpr_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>(context, "Column", "");
		}

		public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; set; }
	}

	public partial class SdtWWPColumnsSelector_Column : GxUserType
	{
		public SdtWWPColumnsSelector_Column( ) : this(null)
		{
		}

		public SdtWWPColumnsSelector_Column( IGxContext context ) : base(context)
		{
			gxTpr_Columnname = "";
			gxTpr_Displayname = "";
		}

		public string gxTpr_Columnname { get; set; }
		public string gxTpr_Displayname { get; set; }
		public bool gxTpr_Isvisible { get; set; }
		public int gxTpr_Order { get; set; }
	}
}
