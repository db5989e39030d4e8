// Stand-in for the WorkWithPlus base objects: the dropdown option SDTs the work-with page
// declares (saved filters list, title icons) and the transaction context. An option of a
// dropdown has its title and the event key it posts when chosen.
// Written from their callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects
{
	public partial class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
	{
		public SdtDVB_SDTDropDownOptionsData_Item( ) : this(null)
		{
		}

		public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context ) : base(context)
		{
			gxTpr_Title = "";
			gxTpr_Eventkey = "";
		}

		public string gxTpr_Title { get; set; }
		public string gxTpr_Eventkey { get; set; }
	}

	public partial class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
	{
		public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context ) : base(context)
		{
		}
	}

	public partial class SdtWWPTransactionContext : GxUserType
	{
		public SdtWWPTransactionContext( IGxContext context ) : base(context)
		{
		}
	}
}
