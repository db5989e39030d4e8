// Stand-in for the WorkWithPlus base objects: the WWP context SDT, kept in the session
// under "WWPContext". Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects
{
	public partial class SdtWWPContext : GxUserType
	{
		public SdtWWPContext( ) : this(null)
		{
		}

		public SdtWWPContext( IGxContext context ) : base(context)
		{
			gxTpr_Username = "";
		}

		public string gxTpr_Username { get; set; }
	}
}
