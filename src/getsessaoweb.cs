using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Returns the signed-in user's session data, kept in the web session under "sdtSessao" as
	/// JSON. Nobody signed in gives an empty SdtsdtSessao.
	/// </summary>
	public class getsessaoweb : GXProcedure
	{
		public getsessaoweb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtsdtSessao aP0_sdtSessao )
		{
			this.AV8sdtSessao = new SdtsdtSessao(context) ;
			initialize();
			executePrivate();
			aP0_sdtSessao=this.AV8sdtSessao;
		}

		public SdtsdtSessao executeUdp( )
		{
			execute(out aP0_sdtSessao);
			return AV8sdtSessao ;
		}

		void executePrivate( )
		{
			AV9Session = context.GetSession();
			if ( StringUtil.StrCmp(AV9Session.Get("sdtSessao"), "") != 0 )
			{
				AV8sdtSessao.FromJSonString(AV9Session.Get("sdtSessao"), null);
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		SdtsdtSessao aP0_sdtSessao ;
		SdtsdtSessao AV8sdtSessao ;
		IGxSession AV9Session ;
	}

}
