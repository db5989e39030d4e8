using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The signed-in user, as the web session keeps it (see getsessaoweb).
	/// </summary>
	public class SdtsdtSessao : GxUserType
	{
		public SdtsdtSessao( )
		{
			gxTv_SdtsdtSessao_Usuario = "";
		}

		public SdtsdtSessao( IGxContext context ) : base(context)
		{
			gxTv_SdtsdtSessao_Usuario = "";
		}

		public string gxTpr_Usuario
		{
			get {
				return gxTv_SdtsdtSessao_Usuario ;
			}

			set {
				gxTv_SdtsdtSessao_Usuario = value;
			}

		}

		protected string gxTv_SdtsdtSessao_Usuario ;
	}

}
