// Stand-in for the GeneXus runtime's procedure base class. Written from its callers; not the
// vendor's code.
using System;
using System.Globalization;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public abstract void initialize( );

		public virtual void cleanup( )
		{
		}

		/// <summary>Ends the call; a main procedure has already closed its connections in cleanup.</summary>
		protected void exitApplication( )
		{
		}

		/// <summary>Runs the callback on its thread with the culture of the thread that queued it.</summary>
		protected WaitCallback PropagateCulture( WaitCallback action )
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			return state =>
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				action(state);
			};
		}
	}
}
