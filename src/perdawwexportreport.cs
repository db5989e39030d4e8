/*
 * Runs in a fixed order once per request: webExecute calls initialize, which creates the printer,
 * the empty filter fields and the cursor with its row buffers, then executePrivate loads the
 * session user and runs the steps S111 to S161. S111 fills the filter and order fields from the
 * saved grid state; S131 prints them and S151 copies them into the cursor's values, so both work
 * from the same filters. All print blocks share one vertical position, P_line, and call S121 for a
 * new page when a block would pass P_bottom. AV19TitlesPrinted, set by S141, tells S121 whether to
 * repeat the column titles.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// The PDF report of the PerdaWW grid, served at perdawwexportreport.aspx: the filters in
	/// force, a line of column titles and one line per row, with the grid's filters and order as
	/// saved in the session, on landscape pages that repeat the titles and carry their number.
	/// </summary>
	public class perdawwexportreport : GXHttpReport {
		/// <summary>
		/// Entry-point constructor: it builds its own context and data stores, and IsMain true
		/// makes cleanup close the connections it opened.
		/// </summary>
		public perdawwexportreport( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor for a call from another program; the caller's context is shared, so IsMain
		/// false keeps cleanup from closing its connections.
		/// </summary>
		public perdawwexportreport( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize has to come first: it creates the printer, sets P_bottom, clears the filter
		/// fields and binds the cursor buffers that every step uses.
		/// </summary>
		public override void webExecute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// The session user is loaded first because the report query filters by it.
			GXt_SdtsdtSessao1 = AV85sdtSessao;
			new getsessaoweb(context ).execute( out  GXt_SdtsdtSessao1) ;
			// The session object goes through GXt_SdtsdtSessao1 and is copied back, so
			// AV85sdtSessao holds what getsessaoweb returned; S151 passes its Usuario as the last
			// query value.
			AV85sdtSessao = GXt_SdtsdtSessao1;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			/* Execute user subroutine: 'LOAD ORDERED BY' */
			S111 ();
			// Each step is followed by this check: when returnInSub is true the run ends through
			// cleanup, and since only S161 sends the PDF, nothing is sent.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'NEW PAGE' */
			S121 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'LOAD FILTERS TO PRINT' */
			S131 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'PRINT COLUMN TITLES' */
			S141 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'PRINT DATA' */
			S151 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'END REPORT' */
			S161 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// cleanup runs on every way out of this method; on the normal path the PDF has already
			// been sent.
			this.cleanup();
		}

		/// <summary>
		/// Reads the grid state from the session under PerdaWWGridState and, when the session has
		/// none, takes the state loadgridstate returns for that key; it then copies order and
		/// filters into fields.
		/// </summary>
		protected void S111( )
		{
			/* 'LOAD ORDERED BY' Routine */
			if ( StringUtil.StrCmp(AV13Session.Get("PerdaWWGridState"), "") == 0 )
			{
				AV14GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "PerdaWWGridState"), null, "WWPGridState", "PelneTra");
			}
			else
			{
				AV14GridState.FromXml(AV13Session.Get("PerdaWWGridState"), null, "WWPGridState", "PelneTra");
			}
			// The order code and direction are not used for printing; they go to the cursor in
			// S151 as its last two dynamic values.
			AV10OrderedBy = AV14GridState.gxTpr_Orderedby;
			AV11OrderedDsc = AV14GridState.gxTpr_Ordereddsc;
			AV124GXV4 = 1;
			// The filter values are 1-based. Names not listed here are skipped, and when a name
			// appears more than once the later value wins.
			while ( AV124GXV4 <= AV14GridState.gxTpr_Filtervalues.Count )
			{
				// Item returns the entry at the 1-based index; each entry has a Name, a Value and,
				// for ranges, a Valueto.
				AV15GridStateFilterValue = (GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV14GridState.gxTpr_Filtervalues.Item(AV124GXV4));
				if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
				{
					// The full-text value is kept as typed; S151 trims it and appends '%'.
					AV12FilterFullText = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDADATA") == 0 )
				{
					// A range filter carries both bounds in one entry: Value is the lower bound
					// and Valueto the upper, both read as dates with CToD format 2.
					AV47TFPerdaData = context.localUtil.CToD( AV15GridStateFilterValue.gxTpr_Value, 2);
					AV48TFPerdaData_To = context.localUtil.CToD( AV15GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAUSUNOM") == 0 )
				{
					// Text filters come in pairs, the typed text and its _SEL value, kept in
					// separate fields because S131 and S151 each need both.
					AV49TFPerdaUsuNom = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAUSUNOM_SEL") == 0 )
				{
					AV50TFPerdaUsuNom_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDACLIENTE") == 0 )
				{
					AV51TFPerdaCliente = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDACLIENTE_SEL") == 0 )
				{
					AV52TFPerdaCliente_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAREVENDA_SEL") == 0 )
				{
					AV53TFPerdaRevenda_SelsJson = AV15GridStateFilterValue.gxTpr_Value;
					// Multi-select filters arrive as JSON lists; the JSON text is kept and the
					// dealer list is filled from it as short codes, matching the numeric dealer
					// domain.
					AV54TFPerdaRevenda_Sels.FromJSonString(AV53TFPerdaRevenda_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSCOD") == 0 )
				{
					AV56TFProdutosCod = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSCOD_SEL") == 0 )
				{
					AV57TFProdutosCod_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSAPLICACAO") == 0 )
				{
					AV58TFProdutosAplicacao = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSAPLICACAO_SEL") == 0 )
				{
					AV59TFProdutosAplicacao_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSMEDIDA") == 0 )
				{
					AV60TFProdutosMedida = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSMEDIDA_SEL") == 0 )
				{
					AV61TFProdutosMedida_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSGRUPO") == 0 )
				{
					AV62TFProdutosGrupo = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSGRUPO_SEL") == 0 )
				{
					AV63TFProdutosGrupo_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSDESCRICAO") == 0 )
				{
					AV64TFProdutosDescricao = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPRODUTOSDESCRICAO_SEL") == 0 )
				{
					AV65TFProdutosDescricao_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAPRECO") == 0 )
				{
					// Numbers are read with '.' as the decimal separator; a bound of 0 is taken as
					// unset by S131.
					AV66TFPerdaPreco = (double)(NumberUtil.Val( AV15GridStateFilterValue.gxTpr_Value, "."));
					AV67TFPerdaPreco_To = (double)(NumberUtil.Val( AV15GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAVOLUME") == 0 )
				{
					// Volume bounds are held as short, matching the short volume column of the
					// rows.
					AV68TFPerdaVolume = (short)(NumberUtil.Val( AV15GridStateFilterValue.gxTpr_Value, "."));
					AV69TFPerdaVolume_To = (short)(NumberUtil.Val( AV15GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDALOJACONC") == 0 )
				{
					AV70TFPerdaLojaConc = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDALOJACONC_SEL") == 0 )
				{
					AV71TFPerdaLojaConc_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAMARCA_SEL") == 0 )
				{
					AV72TFPerdaMarca_SelsJson = AV15GridStateFilterValue.gxTpr_Value;
					// Brand and reason selections are lists of string codes, looked up in their
					// domains when S131 prints them.
					AV73TFPerdaMarca_Sels.FromJSonString(AV72TFPerdaMarca_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAMODELOCONC") == 0 )
				{
					AV75TFPerdaModeloConc = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAMODELOCONC_SEL") == 0 )
				{
					AV76TFPerdaModeloConc_Sel = AV15GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAPRECOCONC") == 0 )
				{
					AV77TFPerdaPrecoConc = (double)(NumberUtil.Val( AV15GridStateFilterValue.gxTpr_Value, "."));
					AV78TFPerdaPrecoConc_To = (double)(NumberUtil.Val( AV15GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV15GridStateFilterValue.gxTpr_Name, "TFPERDAMOTIVOPERD_SEL") == 0 )
				{
					AV79TFPerdaMotivoPerd_SelsJson = AV15GridStateFilterValue.gxTpr_Value;
					AV80TFPerdaMotivoPerd_Sels.FromJSonString(AV79TFPerdaMotivoPerd_SelsJson, null);
				}
				AV124GXV4 = (int)(AV124GXV4+1);
			}
		}

		protected void S121( )
		{
			/* 'NEW PAGE' Routine */
			// Every page starts with the title and its number. Once the column titles have been
			// printed, each new page repeats them above its first data line.
			if ( Printer.PageCount > 0 )
			{
				// A page is closed only when one is open; before the first StartPage, PageCount is
				// 0 and the document starts here.
				Printer.EndPage();
			}
			Printer.StartPage();
			// 20 points of top margin, and PrintPageHeader adds 24, so the content of every page
			// begins at 44.
			P_line = 20;
			PrintPageHeader( ) ;
			// AV19TitlesPrinted is false until S141 runs, so a page opened while filter lines are
			// printed gets no column titles.
			if ( AV19TitlesPrinted )
			{
				PrintColumnTitles( ) ;
			}
		}

		protected void S131( )
		{
			/* 'LOAD FILTERS TO PRINT' Routine */
			// One line per filter in force: the label and the value, with both bounds for the
			// ranges. A selected exact value takes the place of the typed partial text, as in the
			// query.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12FilterFullText)) )
			{
				// The full-text filter prints under the label Filter when it is not blank after
				// RTrim; a value of only spaces counts as empty.
				AV16FilterName = context.GetMessage( "Filter", "");
				AV17FilterValue = AV12FilterFullText;
				PrintFilterLine( ) ;
			}
			// A date range prints when either bound is set; DateTime.MinValue is the unset value
			// from initialize, and the other side prints as DToC renders it.
			if ( ! ( (DateTime.MinValue==AV47TFPerdaData) && (DateTime.MinValue==AV48TFPerdaData_To) ) )
			{
				AV16FilterName = context.GetMessage( "Data", "");
				AV17FilterValue = context.localUtil.DToC( AV47TFPerdaData, 2, "/");
				AV18FilterValueTo = context.localUtil.DToC( AV48TFPerdaData_To, 2, "/");
				PrintFilterRangeLine( ) ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFPerdaUsuNom_Sel)) )
			{
				// Filter labels go through GetMessage, so they follow the context's language like
				// the column titles.
				AV16FilterName = context.GetMessage( "Consultor", "");
				AV17FilterValue = AV50TFPerdaUsuNom_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				// The typed text prints only when no _SEL value is set, so at most one Consultor
				// line appears.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFPerdaUsuNom)) )
				{
					AV16FilterName = context.GetMessage( "Consultor", "");
					AV17FilterValue = AV49TFPerdaUsuNom;
					PrintFilterLine( ) ;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFPerdaCliente_Sel)) )
			{
				AV16FilterName = context.GetMessage( "Cliente", "");
				AV17FilterValue = AV52TFPerdaCliente_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFPerdaCliente)) )
				{
					AV16FilterName = context.GetMessage( "Cliente", "");
					AV17FilterValue = AV51TFPerdaCliente;
					PrintFilterLine( ) ;
				}
			}
			// Selected dealers are joined in list order with ", " before every item but the first;
			// AV82i counts the items, so for codes [1, 3] the value becomes the description of 1,
			// then ", ", then that of 3.
			if ( AV54TFPerdaRevenda_Sels.Count > 0 )
			{
				AV16FilterName = context.GetMessage( "Revenda", "");
				AV17FilterValue = "";
				AV82i = 1;
				AV88GXV1 = 1;
				while ( AV88GXV1 <= AV54TFPerdaRevenda_Sels.Count )
				{
					// GetNumeric reads the 1-based item as a short code for the dealer domain.
					AV55TFPerdaRevenda_Sel = AV54TFPerdaRevenda_Sels.GetNumeric(AV88GXV1);
					if ( AV82i > 1 )
					{
						AV17FilterValue = AV17FilterValue + ", ";
					}
					// A code outside the dealer domain adds an empty description, leaving just the
					// separator.
					AV17FilterValue = AV17FilterValue + gxdomainppriceempresa.getDescription(context,AV55TFPerdaRevenda_Sel);
					AV82i = (long)(AV82i+1);
					AV88GXV1 = (int)(AV88GXV1+1);
				}
				// The whole list prints as one filter line, however many items it has.
				PrintFilterLine( ) ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57TFProdutosCod_Sel)) )
			{
				// Product filters follow the same rule: the _SEL value, when set, prints instead
				// of the typed text.
				AV16FilterName = context.GetMessage( "Cod", "");
				AV17FilterValue = AV57TFProdutosCod_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56TFProdutosCod)) )
				{
					AV16FilterName = context.GetMessage( "Cod", "");
					AV17FilterValue = AV56TFProdutosCod;
					PrintFilterLine( ) ;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TFProdutosAplicacao_Sel)) )
			{
				AV16FilterName = context.GetMessage( "Aplicação", "");
				AV17FilterValue = AV59TFProdutosAplicacao_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58TFProdutosAplicacao)) )
				{
					AV16FilterName = context.GetMessage( "Aplicação", "");
					AV17FilterValue = AV58TFProdutosAplicacao;
					PrintFilterLine( ) ;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFProdutosMedida_Sel)) )
			{
				AV16FilterName = context.GetMessage( "Medida", "");
				AV17FilterValue = AV61TFProdutosMedida_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TFProdutosMedida)) )
				{
					AV16FilterName = context.GetMessage( "Medida", "");
					AV17FilterValue = AV60TFProdutosMedida;
					PrintFilterLine( ) ;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63TFProdutosGrupo_Sel)) )
			{
				AV16FilterName = context.GetMessage( "Grupo", "");
				AV17FilterValue = AV63TFProdutosGrupo_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TFProdutosGrupo)) )
				{
					AV16FilterName = context.GetMessage( "Grupo", "");
					AV17FilterValue = AV62TFProdutosGrupo;
					PrintFilterLine( ) ;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65TFProdutosDescricao_Sel)) )
			{
				AV16FilterName = context.GetMessage( "Descrição", "");
				AV17FilterValue = AV65TFProdutosDescricao_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TFProdutosDescricao)) )
				{
					AV16FilterName = context.GetMessage( "Descrição", "");
					AV17FilterValue = AV64TFProdutosDescricao;
					PrintFilterLine( ) ;
				}
			}
			if ( (Convert.ToDouble(0)!=AV66TFPerdaPreco) || (Convert.ToDouble(0)!=AV67TFPerdaPreco_To) )
			{
				AV16FilterName = context.GetMessage( "Preço", "");
				// Two decimals in at most nine digits, e.g. 1234.5 prints as 1234.50; the range
				// prints when either bound is not 0, and both sides always print, so a range from
				// 10 with no upper bound shows 10.00 and 0.00.
				AV17FilterValue = StringUtil.LTrimStr( (decimal)(AV66TFPerdaPreco), 9, 2);
				AV18FilterValueTo = StringUtil.LTrimStr( (decimal)(AV67TFPerdaPreco_To), 9, 2);
				PrintFilterRangeLine( ) ;
			}
			if ( (0!=AV68TFPerdaVolume) || (0!=AV69TFPerdaVolume_To) )
			{
				AV16FilterName = context.GetMessage( "Qtde. Perdida", "");
				// Volumes are whole numbers shown in up to three digits.
				AV17FilterValue = StringUtil.LTrimStr( (decimal)(AV68TFPerdaVolume), 3, 0);
				AV18FilterValueTo = StringUtil.LTrimStr( (decimal)(AV69TFPerdaVolume_To), 3, 0);
				PrintFilterRangeLine( ) ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71TFPerdaLojaConc_Sel)) )
			{
				AV16FilterName = context.GetMessage( "Loja Conc.", "");
				AV17FilterValue = AV71TFPerdaLojaConc_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70TFPerdaLojaConc)) )
				{
					AV16FilterName = context.GetMessage( "Loja Conc.", "");
					AV17FilterValue = AV70TFPerdaLojaConc;
					PrintFilterLine( ) ;
				}
			}
			// The brand list is joined the same way as the dealers, with AV82i starting again at
			// 1.
			if ( AV73TFPerdaMarca_Sels.Count > 0 )
			{
				AV16FilterName = context.GetMessage( "Marca", "");
				AV17FilterValue = "";
				AV82i = 1;
				AV89GXV2 = 1;
				while ( AV89GXV2 <= AV73TFPerdaMarca_Sels.Count )
				{
					// GetString reads the 1-based item as a brand code.
					AV74TFPerdaMarca_Sel = AV73TFPerdaMarca_Sels.GetString(AV89GXV2);
					if ( AV82i > 1 )
					{
						AV17FilterValue = AV17FilterValue + ", ";
					}
					// An empty code in the selection adds "(Marca)", the description the Marca
					// domain gives the empty code.
					AV17FilterValue = AV17FilterValue + gxdomainmarca.getDescription(context,AV74TFPerdaMarca_Sel);
					AV82i = (long)(AV82i+1);
					AV89GXV2 = (int)(AV89GXV2+1);
				}
				PrintFilterLine( ) ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76TFPerdaModeloConc_Sel)) )
			{
				AV16FilterName = context.GetMessage( "Modelo Conc", "");
				AV17FilterValue = AV76TFPerdaModeloConc_Sel;
				PrintFilterLine( ) ;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75TFPerdaModeloConc)) )
				{
					AV16FilterName = context.GetMessage( "Modelo Conc", "");
					AV17FilterValue = AV75TFPerdaModeloConc;
					PrintFilterLine( ) ;
				}
			}
			if ( (Convert.ToDouble(0)!=AV77TFPerdaPrecoConc) || (Convert.ToDouble(0)!=AV78TFPerdaPrecoConc_To) )
			{
				AV16FilterName = context.GetMessage( "Preço Conc", "");
				AV17FilterValue = StringUtil.LTrimStr( (decimal)(AV77TFPerdaPrecoConc), 9, 2);
				AV18FilterValueTo = StringUtil.LTrimStr( (decimal)(AV78TFPerdaPrecoConc_To), 9, 2);
				PrintFilterRangeLine( ) ;
			}
			// The reason list is joined likewise, with AV82i again starting at 1.
			if ( AV80TFPerdaMotivoPerd_Sels.Count > 0 )
			{
				AV16FilterName = context.GetMessage( "Motivo", "");
				AV17FilterValue = "";
				AV82i = 1;
				AV90GXV3 = 1;
				while ( AV90GXV3 <= AV80TFPerdaMotivoPerd_Sels.Count )
				{
					AV81TFPerdaMotivoPerd_Sel = AV80TFPerdaMotivoPerd_Sels.GetString(AV90GXV3);
					if ( AV82i > 1 )
					{
						AV17FilterValue = AV17FilterValue + ", ";
					}
					// Reason codes are shown through the gxdomainmotivoperda domain in the same
					// way as brands.
					AV17FilterValue = AV17FilterValue + gxdomainmotivoperda.getDescription(context,AV81TFPerdaMotivoPerd_Sel);
					AV82i = (long)(AV82i+1);
					AV90GXV3 = (int)(AV90GXV3+1);
				}
				PrintFilterLine( ) ;
			}
			// When a filter line was printed, a blank space separates it from the column titles.
			if ( P_line > 44 )
			{
				// e.g. two filter lines take P_line from 44 to 68, so the column titles start at
				// 74.
				P_line = (float)(P_line+6);
			}
		}

		/// <summary>
		/// The flag is set only after the titles: if they need a new page, S121 still sees it false
		/// and does not draw them as well, so they print once.
		/// </summary>
		protected void S141( )
		{
			/* 'PRINT COLUMN TITLES' Routine */
			PrintColumnTitles( ) ;
			AV19TitlesPrinted = true;
		}

		/// <summary>
		/// Copies the filters into the Perdawwds fields, builds the LIKE patterns, opens cursor
		/// P006A2 and prints one line per row it returns.
		/// </summary>
		protected void S151( )
		{
			/* 'PRINT DATA' Routine */
			AV94Perdawwds_1_filterfulltext = AV12FilterFullText;
			// Every filter is copied, empty or not, because the value lists given to dynParam and
			// execute have a fixed length and order.
			AV95Perdawwds_2_tfperdadata = AV47TFPerdaData;
			AV96Perdawwds_3_tfperdadata_to = AV48TFPerdaData_To;
			AV97Perdawwds_4_tfperdausunom = AV49TFPerdaUsuNom;
			AV98Perdawwds_5_tfperdausunom_sel = AV50TFPerdaUsuNom_Sel;
			AV99Perdawwds_6_tfperdacliente = AV51TFPerdaCliente;
			AV100Perdawwds_7_tfperdacliente_sel = AV52TFPerdaCliente_Sel;
			AV101Perdawwds_8_tfperdarevenda_sels = AV54TFPerdaRevenda_Sels;
			AV102Perdawwds_9_tfprodutoscod = AV56TFProdutosCod;
			AV103Perdawwds_10_tfprodutoscod_sel = AV57TFProdutosCod_Sel;
			AV104Perdawwds_11_tfprodutosaplicacao = AV58TFProdutosAplicacao;
			AV105Perdawwds_12_tfprodutosaplicacao_sel = AV59TFProdutosAplicacao_Sel;
			AV106Perdawwds_13_tfprodutosmedida = AV60TFProdutosMedida;
			AV107Perdawwds_14_tfprodutosmedida_sel = AV61TFProdutosMedida_Sel;
			AV108Perdawwds_15_tfprodutosgrupo = AV62TFProdutosGrupo;
			AV109Perdawwds_16_tfprodutosgrupo_sel = AV63TFProdutosGrupo_Sel;
			AV110Perdawwds_17_tfprodutosdescricao = AV64TFProdutosDescricao;
			AV111Perdawwds_18_tfprodutosdescricao_sel = AV65TFProdutosDescricao_Sel;
			AV112Perdawwds_19_tfperdapreco = AV66TFPerdaPreco;
			AV113Perdawwds_20_tfperdapreco_to = AV67TFPerdaPreco_To;
			AV114Perdawwds_21_tfperdavolume = AV68TFPerdaVolume;
			AV115Perdawwds_22_tfperdavolume_to = AV69TFPerdaVolume_To;
			AV116Perdawwds_23_tfperdalojaconc = AV70TFPerdaLojaConc;
			AV117Perdawwds_24_tfperdalojaconc_sel = AV71TFPerdaLojaConc_Sel;
			AV118Perdawwds_25_tfperdamarca_sels = AV73TFPerdaMarca_Sels;
			AV119Perdawwds_26_tfperdamodeloconc = AV75TFPerdaModeloConc;
			AV120Perdawwds_27_tfperdamodeloconc_sel = AV76TFPerdaModeloConc_Sel;
			AV121Perdawwds_28_tfperdaprecoconc = AV77TFPerdaPrecoConc;
			AV122Perdawwds_29_tfperdaprecoconc_to = AV78TFPerdaPrecoConc_To;
			AV123Perdawwds_30_tfperdamotivoperd_sels = AV80TFPerdaMotivoPerd_Sels;
			// The values go in the order in which getDynamicStatement of P006A2 reads them; the
			// integer list gives the comparison kinds and stays in step with them.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A128PerdaRevenda ,
												 AV101Perdawwds_8_tfperdarevenda_sels ,
												 A133PerdaMarca ,
												 AV118Perdawwds_25_tfperdamarca_sels ,
												 A136PerdaMotivoPerd ,
												 AV123Perdawwds_30_tfperdamotivoperd_sels ,
												 AV94Perdawwds_1_filterfulltext ,
												 AV95Perdawwds_2_tfperdadata ,
												 AV96Perdawwds_3_tfperdadata_to ,
												 AV98Perdawwds_5_tfperdausunom_sel ,
												 AV97Perdawwds_4_tfperdausunom ,
												 AV100Perdawwds_7_tfperdacliente_sel ,
												 AV99Perdawwds_6_tfperdacliente ,
												 AV101Perdawwds_8_tfperdarevenda_sels.Count ,
												 AV103Perdawwds_10_tfprodutoscod_sel ,
												 AV102Perdawwds_9_tfprodutoscod ,
												 AV105Perdawwds_12_tfprodutosaplicacao_sel ,
												 AV104Perdawwds_11_tfprodutosaplicacao ,
												 AV107Perdawwds_14_tfprodutosmedida_sel ,
												 AV106Perdawwds_13_tfprodutosmedida ,
												 AV109Perdawwds_16_tfprodutosgrupo_sel ,
												 AV108Perdawwds_15_tfprodutosgrupo ,
												 AV111Perdawwds_18_tfprodutosdescricao_sel ,
												 AV110Perdawwds_17_tfprodutosdescricao ,
												 AV112Perdawwds_19_tfperdapreco ,
												 AV113Perdawwds_20_tfperdapreco_to ,
												 AV114Perdawwds_21_tfperdavolume ,
												 AV115Perdawwds_22_tfperdavolume_to ,
												 AV117Perdawwds_24_tfperdalojaconc_sel ,
												 AV116Perdawwds_23_tfperdalojaconc ,
												 AV118Perdawwds_25_tfperdamarca_sels.Count ,
												 AV120Perdawwds_27_tfperdamodeloconc_sel ,
												 AV119Perdawwds_26_tfperdamodeloconc ,
												 AV121Perdawwds_28_tfperdaprecoconc ,
												 AV122Perdawwds_29_tfperdaprecoconc_to ,
												 AV123Perdawwds_30_tfperdamotivoperd_sels.Count ,
												 AV85sdtSessao.gxTpr_Usuario ,
												 A125PerdaUsuNom ,
												 A126PerdaCliente ,
												 A100ProdutosCod ,
												 A101ProdutosAplicacao ,
												 A105ProdutosMedida ,
												 A103ProdutosGrupo ,
												 A104ProdutosDescricao ,
												 A130PerdaPreco ,
												 A131PerdaVolume ,
												 A132PerdaLojaConc ,
												 A134PerdaModeloConc ,
												 A135PerdaPrecoConc ,
												 A127PerdaData ,
												 AV10OrderedBy ,
												 AV11OrderedDsc } ,
												 new int[]{
												 2, 7, 10, 7, 10, 7, 8, 8, 7, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 6, 6, 2, 2, 7, 7, 3, 7, 7, 6, 6, 3, 7, 7, 10, 7, 10, 7, 7, 7, 7, 7, 6, 2, 7, 10, 7, 10, 6, 10, 8, 10, 2, 10
												 }
			});
			// The full-text filter gets a trailing '%'; the text filters are padded with '%' to
			// the column width, which in a LIKE pattern is still a prefix match.
			lV94Perdawwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV94Perdawwds_1_filterfulltext), "%", "");
			// e.g. the consultant filter "abc" becomes "abc" followed by 57 '%' to fill 60
			// characters.
			lV97Perdawwds_4_tfperdausunom = StringUtil.PadR( StringUtil.RTrim( AV97Perdawwds_4_tfperdausunom), 60, "%");
			lV99Perdawwds_6_tfperdacliente = StringUtil.PadR( StringUtil.RTrim( AV99Perdawwds_6_tfperdacliente), 60, "%");
			// The product code is padded to 10, e.g. "ab" becomes "ab%%%%%%%%"; application and
			// size pad to 20.
			lV102Perdawwds_9_tfprodutoscod = StringUtil.PadR( StringUtil.RTrim( AV102Perdawwds_9_tfprodutoscod), 10, "%");
			lV104Perdawwds_11_tfprodutosaplicacao = StringUtil.PadR( StringUtil.RTrim( AV104Perdawwds_11_tfprodutosaplicacao), 20, "%");
			lV106Perdawwds_13_tfprodutosmedida = StringUtil.PadR( StringUtil.RTrim( AV106Perdawwds_13_tfprodutosmedida), 20, "%");
			// Group and description, like the full-text filter, get a single '%' after the trimmed
			// text instead.
			lV108Perdawwds_15_tfprodutosgrupo = StringUtil.Concat( StringUtil.RTrim( AV108Perdawwds_15_tfprodutosgrupo), "%", "");
			lV110Perdawwds_17_tfprodutosdescricao = StringUtil.Concat( StringUtil.RTrim( AV110Perdawwds_17_tfprodutosdescricao), "%", "");
			// The competitor store pads to 60 and the competitor model to 20.
			lV116Perdawwds_23_tfperdalojaconc = StringUtil.PadR( StringUtil.RTrim( AV116Perdawwds_23_tfperdalojaconc), 60, "%");
			lV119Perdawwds_26_tfperdamodeloconc = StringUtil.PadR( StringUtil.RTrim( AV119Perdawwds_26_tfperdamodeloconc), 20, "%");
			/* Using cursor P006A2 */
			pr_default.execute(0, new Object[] {lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, lV94Perdawwds_1_filterfulltext, AV95Perdawwds_2_tfperdadata, AV96Perdawwds_3_tfperdadata_to, lV97Perdawwds_4_tfperdausunom, AV98Perdawwds_5_tfperdausunom_sel, lV99Perdawwds_6_tfperdacliente, AV100Perdawwds_7_tfperdacliente_sel, lV102Perdawwds_9_tfprodutoscod, AV103Perdawwds_10_tfprodutoscod_sel, lV104Perdawwds_11_tfprodutosaplicacao, AV105Perdawwds_12_tfprodutosaplicacao_sel, lV106Perdawwds_13_tfprodutosmedida, AV107Perdawwds_14_tfprodutosmedida_sel, lV108Perdawwds_15_tfprodutosgrupo, AV109Perdawwds_16_tfprodutosgrupo_sel, lV110Perdawwds_17_tfprodutosdescricao, AV111Perdawwds_18_tfprodutosdescricao_sel, AV112Perdawwds_19_tfperdapreco, AV113Perdawwds_20_tfperdapreco_to, AV114Perdawwds_21_tfperdavolume, AV115Perdawwds_22_tfperdavolume_to, lV116Perdawwds_23_tfperdalojaconc, AV117Perdawwds_24_tfperdalojaconc_sel, lV119Perdawwds_26_tfperdamodeloconc, AV120Perdawwds_27_tfperdamodeloconc_sel, AV121Perdawwds_28_tfperdaprecoconc, AV122Perdawwds_29_tfperdaprecoconc_to, AV85sdtSessao.gxTpr_Usuario});
			// The full-text pattern fills the first positions of the execute list, then come the
			// other filters and the session user last; status 101 means no more rows, so with no
			// rows only the header, filters and titles print.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch writes the row into element 0 of the P006A2 buffers bound in
				// initialize; the values are copied into the A fields that PrintDataLine reads,
				// with the n flags telling whether a nullable column was null.
				A135PerdaPrecoConc = P006A2_A135PerdaPrecoConc[0];
				n135PerdaPrecoConc = P006A2_n135PerdaPrecoConc[0];
				A134PerdaModeloConc = P006A2_A134PerdaModeloConc[0];
				n134PerdaModeloConc = P006A2_n134PerdaModeloConc[0];
				A132PerdaLojaConc = P006A2_A132PerdaLojaConc[0];
				n132PerdaLojaConc = P006A2_n132PerdaLojaConc[0];
				A131PerdaVolume = P006A2_A131PerdaVolume[0];
				A130PerdaPreco = P006A2_A130PerdaPreco[0];
				A104ProdutosDescricao = P006A2_A104ProdutosDescricao[0];
				A103ProdutosGrupo = P006A2_A103ProdutosGrupo[0];
				A105ProdutosMedida = P006A2_A105ProdutosMedida[0];
				A101ProdutosAplicacao = P006A2_A101ProdutosAplicacao[0];
				A100ProdutosCod = P006A2_A100ProdutosCod[0];
				A126PerdaCliente = P006A2_A126PerdaCliente[0];
				n126PerdaCliente = P006A2_n126PerdaCliente[0];
				A125PerdaUsuNom = P006A2_A125PerdaUsuNom[0];
				n125PerdaUsuNom = P006A2_n125PerdaUsuNom[0];
				A127PerdaData = P006A2_A127PerdaData[0];
				n127PerdaData = P006A2_n127PerdaData[0];
				A136PerdaMotivoPerd = P006A2_A136PerdaMotivoPerd[0];
				n136PerdaMotivoPerd = P006A2_n136PerdaMotivoPerd[0];
				A133PerdaMarca = P006A2_A133PerdaMarca[0];
				n133PerdaMarca = P006A2_n133PerdaMarca[0];
				A128PerdaRevenda = P006A2_A128PerdaRevenda[0];
				A129PerdaTexto = P006A2_A129PerdaTexto[0];
				A123PerdaGuid = P006A2_A123PerdaGuid[0];
				// PrintDataLine may open a new page before drawing, which also repeats the column
				// titles.
				PrintDataLine( ) ;
				// readNext overwrites the buffers with the next row, so the row must be printed
				// before this call.
				pr_default.readNext(0);
			}
			// The cursor is closed after the last row, before S161 sends the PDF.
			pr_default.close(0);
		}

		protected void S161( )
		{
			/* 'END REPORT' Routine */
			Printer.EndPage();
			// The last page is still open here, since S121 ran before any block; EndPage closes it
			// and the document is sent as PerdaWWExportReport.pdf.
			SendDocument( Printer, "PerdaWWExportReport.pdf") ;
		}

		// The print blocks. Each one draws at the current line (points from the top of the page)
		// and moves it down by its height; a block that would cross the bottom margin goes to a
		// new page first.
		protected void PrintPageHeader( )
		{
			// The title uses Helvetica 12 bold; the page number at the right is PageCount, which
			// already counts the page S121 just started, so the first page shows 1.
			Printer.SetFont("Helvetica", 12, true);
			Printer.DrawText(context.GetMessage( "Perda", ""), 14, P_line+0, 500, P_line+16, GxPdfPrinter.AlignLeft);
			Printer.SetFont("Helvetica", 8, false);
			// The page number sits right-aligned in the box from 700 to 826, the same right edge
			// every block uses.
			Printer.DrawText(context.GetMessage( "Página", "")+" "+StringUtil.LTrimStr( (decimal)(Printer.PageCount), 6, 0), 700, P_line+0, 826, P_line+16, GxPdfPrinter.AlignRight);
			// A rule under the header 20 points down; the 24-point step leaves 4 points before the
			// next block.
			Printer.DrawLine(14, P_line+20, 826, P_line+20, 0.5f);
			P_line = (float)(P_line+24);
		}

		protected void PrintFilterLine( )
		{
			// e.g. with P_bottom 575, a line at 563 still fits and ends at 575, while one at 564
			// first opens a new page.
			if ( P_line + 12 > P_bottom )
			{
				/* Execute user subroutine: 'NEW PAGE' */
				S121 ();
			}
			Printer.SetFont("Helvetica", 8, true);
			// Label in bold from 14 to 104, value in regular type from 108 to the right edge at
			// 826.
			Printer.DrawText(AV16FilterName, 14, P_line+0, 104, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.SetFont("Helvetica", 8, false);
			Printer.DrawText(AV17FilterValue, 108, P_line+0, 826, P_line+12, GxPdfPrinter.AlignLeft);
			P_line = (float)(P_line+12);
		}

		protected void PrintFilterRangeLine( )
		{
			// Same page check as PrintFilterLine, since the range line is also 12 points high.
			if ( P_line + 12 > P_bottom )
			{
				/* Execute user subroutine: 'NEW PAGE' */
				S121 ();
			}
			Printer.SetFont("Helvetica", 8, true);
			Printer.DrawText(AV16FilterName, 14, P_line+0, 104, P_line+12, GxPdfPrinter.AlignLeft);
			// The range line draws the lower bound at 108 to 196, the "Até" label at 200 to 240
			// and the upper bound at 244 to 340.
			Printer.DrawText(context.GetMessage( "Até", ""), 200, P_line+0, 240, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.SetFont("Helvetica", 8, false);
			Printer.DrawText(AV17FilterValue, 108, P_line+0, 196, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(AV18FilterValueTo, 244, P_line+0, 340, P_line+12, GxPdfPrinter.AlignLeft);
			P_line = (float)(P_line+12);
		}

		protected void PrintColumnTitles( )
		{
			// The title row needs 14 points: 12 for the text and the rule drawn 13 points down.
			if ( P_line + 14 > P_bottom )
			{
				/* Execute user subroutine: 'NEW PAGE' */
				S121 ();
			}
			// Titles use 6.5-point bold Helvetica, the data rows the same size in regular type.
			Printer.SetFont("Helvetica", 6.5f, true);
			// These x ranges match PrintDataLine column for column, so a column moved or resized
			// must change in both.
			Printer.DrawText(context.GetMessage( "Data", ""), 14, P_line+0, 54, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Consultor", ""), 56, P_line+0, 112, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Cliente", ""), 114, P_line+0, 176, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Revenda", ""), 178, P_line+0, 222, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Cod", ""), 224, P_line+0, 258, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Aplicação", ""), 260, P_line+0, 304, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Medida", ""), 306, P_line+0, 346, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Grupo", ""), 348, P_line+0, 390, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Descrição", ""), 392, P_line+0, 464, P_line+12, GxPdfPrinter.AlignLeft);
			// Numeric titles are right-aligned over the right-aligned values: Preço, Qtde. Perdida
			// and Preço Conc.
			Printer.DrawText(context.GetMessage( "Preço", ""), 466, P_line+0, 502, P_line+12, GxPdfPrinter.AlignRight);
			Printer.DrawText(context.GetMessage( "Qtde. Perdida", ""), 504, P_line+0, 550, P_line+12, GxPdfPrinter.AlignRight);
			Printer.DrawText(context.GetMessage( "Loja Conc.", ""), 556, P_line+0, 604, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Marca", ""), 606, P_line+0, 654, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Modelo Conc", ""), 656, P_line+0, 700, P_line+12, GxPdfPrinter.AlignLeft);
			Printer.DrawText(context.GetMessage( "Preço Conc", ""), 702, P_line+0, 742, P_line+12, GxPdfPrinter.AlignRight);
			Printer.DrawText(context.GetMessage( "Motivo", ""), 748, P_line+0, 826, P_line+12, GxPdfPrinter.AlignLeft);
			// The rule is drawn 13 points down, inside the 14-point step, so it separates the
			// titles from the first row.
			Printer.DrawLine(14, P_line+13, 826, P_line+13, 0.5f);
			P_line = (float)(P_line+14);
		}

		protected void PrintDataLine( )
		{
			// Rows are 11 points; a page holding only header and titles starts rows at 58, so 47
			// fit, the last ending exactly at 575.
			if ( P_line + 11 > P_bottom )
			{
				/* Execute user subroutine: 'NEW PAGE' */
				S121 ();
			}
			Printer.SetFont("Helvetica", 6.5f, false);
			// Dates print with DToC format 2 and '/' as in the filter line.
			Printer.DrawText(context.localUtil.DToC( A127PerdaData, 2, "/"), 14, P_line+0, 54, P_line+11, GxPdfPrinter.AlignLeft);
			Printer.DrawText(A125PerdaUsuNom, 56, P_line+0, 112, P_line+11, GxPdfPrinter.AlignLeft);
			Printer.DrawText(A126PerdaCliente, 114, P_line+0, 176, P_line+11, GxPdfPrinter.AlignLeft);
			// The dealer code prints as its domain name; a code outside 1 to 4 leaves the cell
			// empty.
			Printer.DrawText(gxdomainppriceempresa.getDescription(context,A128PerdaRevenda), 178, P_line+0, 222, P_line+11, GxPdfPrinter.AlignLeft);
			Printer.DrawText(A100ProdutosCod, 224, P_line+0, 258, P_line+11, GxPdfPrinter.AlignLeft);
			Printer.DrawText(A101ProdutosAplicacao, 260, P_line+0, 304, P_line+11, GxPdfPrinter.AlignLeft);
			Printer.DrawText(A105ProdutosMedida, 306, P_line+0, 346, P_line+11, GxPdfPrinter.AlignLeft);
			Printer.DrawText(A103ProdutosGrupo, 348, P_line+0, 390, P_line+11, GxPdfPrinter.AlignLeft);
			Printer.DrawText(A104ProdutosDescricao, 392, P_line+0, 464, P_line+11, GxPdfPrinter.AlignLeft);
			// Numbers use the same formats as the filter lines: nine digits with two decimals for
			// prices, three whole digits for volume.
			Printer.DrawText(StringUtil.LTrimStr( (decimal)(A130PerdaPreco), 9, 2), 466, P_line+0, 502, P_line+11, GxPdfPrinter.AlignRight);
			Printer.DrawText(StringUtil.LTrimStr( (decimal)(A131PerdaVolume), 3, 0), 504, P_line+0, 550, P_line+11, GxPdfPrinter.AlignRight);
			Printer.DrawText(A132PerdaLojaConc, 556, P_line+0, 604, P_line+11, GxPdfPrinter.AlignLeft);
			// An empty brand or reason code leaves its place blank rather than printing the
			// description of the empty code.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A133PerdaMarca)) )
			{
				Printer.DrawText(gxdomainmarca.getDescription(context,A133PerdaMarca), 606, P_line+0, 654, P_line+11, GxPdfPrinter.AlignLeft);
			}
			Printer.DrawText(A134PerdaModeloConc, 656, P_line+0, 700, P_line+11, GxPdfPrinter.AlignLeft);
			// A competitor price that was never entered (null) is left blank, not printed as 0.00.
			if ( ! n135PerdaPrecoConc )
			{
				Printer.DrawText(StringUtil.LTrimStr( (decimal)(A135PerdaPrecoConc), 9, 2), 702, P_line+0, 742, P_line+11, GxPdfPrinter.AlignRight);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A136PerdaMotivoPerd)) )
			{
				Printer.DrawText(gxdomainmotivoperda.getDescription(context,A136PerdaMotivoPerd), 748, P_line+0, 826, P_line+11, GxPdfPrinter.AlignLeft);
			}
			// The line advances even when some cells were left blank, so rows keep an even
			// 11-point spacing.
			P_line = (float)(P_line+11);
		}

		/// <summary>
		/// Called on every exit from executePrivate; connections are closed only when this report
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs once before any step and gives every field a known start value, so a filter absent
		/// from the grid state keeps its empty value and S131 prints no line for it.
		/// </summary>
		public override void initialize( )
		{
			// The printer is created per request; P_line starts at 0 and is set to 20 by the first
			// S121.
			Printer = new GxPdfPrinter( true);
			P_line = 0;
			// 575 is the lowest y any block may end at; each print block checks against it before
			// drawing.
			P_bottom = 575;
			AV85sdtSessao = new SdtsdtSessao(context);
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			// GXt_SdtsdtSessao1 is the temporary that receives the session from getsessaoweb in
			// executePrivate.
			GXt_SdtsdtSessao1 = new SdtsdtSessao(context);
			AV12FilterFullText = "";
			// The session is taken from the context here, and S111 reads the saved grid state from
			// it.
			AV13Session = context.GetSession();
			// S111 fills AV14GridState from XML, so it starts as an empty state object.
			AV14GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV15GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV16FilterName = "";
			AV17FilterValue = "";
			AV18FilterValueTo = "";
			// DateTime.MinValue is the unset date that S131 tests for both bounds.
			AV47TFPerdaData = DateTime.MinValue;
			AV48TFPerdaData_To = DateTime.MinValue;
			AV49TFPerdaUsuNom = "";
			AV50TFPerdaUsuNom_Sel = "";
			AV51TFPerdaCliente = "";
			AV52TFPerdaCliente_Sel = "";
			AV53TFPerdaRevenda_SelsJson = "";
			// The selection lists start empty, so a multi-select filter absent from the grid state
			// gives Count 0 and prints no line.
			AV54TFPerdaRevenda_Sels = new GxSimpleCollection<short>();
			AV56TFProdutosCod = "";
			AV57TFProdutosCod_Sel = "";
			AV58TFProdutosAplicacao = "";
			AV59TFProdutosAplicacao_Sel = "";
			AV60TFProdutosMedida = "";
			AV61TFProdutosMedida_Sel = "";
			AV62TFProdutosGrupo = "";
			AV63TFProdutosGrupo_Sel = "";
			AV64TFProdutosDescricao = "";
			AV65TFProdutosDescricao_Sel = "";
			AV70TFPerdaLojaConc = "";
			AV71TFPerdaLojaConc_Sel = "";
			AV72TFPerdaMarca_SelsJson = "";
			AV73TFPerdaMarca_Sels = new GxSimpleCollection<string>();
			AV74TFPerdaMarca_Sel = "";
			AV75TFPerdaModeloConc = "";
			AV76TFPerdaModeloConc_Sel = "";
			AV79TFPerdaMotivoPerd_SelsJson = "";
			AV80TFPerdaMotivoPerd_Sels = new GxSimpleCollection<string>();
			AV81TFPerdaMotivoPerd_Sel = "";
			AV94Perdawwds_1_filterfulltext = "";
			AV95Perdawwds_2_tfperdadata = DateTime.MinValue;
			AV96Perdawwds_3_tfperdadata_to = DateTime.MinValue;
			AV97Perdawwds_4_tfperdausunom = "";
			AV98Perdawwds_5_tfperdausunom_sel = "";
			AV99Perdawwds_6_tfperdacliente = "";
			AV100Perdawwds_7_tfperdacliente_sel = "";
			AV101Perdawwds_8_tfperdarevenda_sels = new GxSimpleCollection<short>();
			AV102Perdawwds_9_tfprodutoscod = "";
			AV103Perdawwds_10_tfprodutoscod_sel = "";
			AV104Perdawwds_11_tfprodutosaplicacao = "";
			AV105Perdawwds_12_tfprodutosaplicacao_sel = "";
			AV106Perdawwds_13_tfprodutosmedida = "";
			AV107Perdawwds_14_tfprodutosmedida_sel = "";
			AV108Perdawwds_15_tfprodutosgrupo = "";
			AV109Perdawwds_16_tfprodutosgrupo_sel = "";
			AV110Perdawwds_17_tfprodutosdescricao = "";
			AV111Perdawwds_18_tfprodutosdescricao_sel = "";
			AV116Perdawwds_23_tfperdalojaconc = "";
			AV117Perdawwds_24_tfperdalojaconc_sel = "";
			AV118Perdawwds_25_tfperdamarca_sels = new GxSimpleCollection<string>();
			AV119Perdawwds_26_tfperdamodeloconc = "";
			AV120Perdawwds_27_tfperdamodeloconc_sel = "";
			AV123Perdawwds_30_tfperdamotivoperd_sels = new GxSimpleCollection<string>();
			scmdbuf = "";
			// The LIKE patterns start empty and are rebuilt in S151 before the cursor opens.
			lV94Perdawwds_1_filterfulltext = "";
			lV97Perdawwds_4_tfperdausunom = "";
			lV99Perdawwds_6_tfperdacliente = "";
			lV102Perdawwds_9_tfprodutoscod = "";
			lV104Perdawwds_11_tfprodutosaplicacao = "";
			lV106Perdawwds_13_tfprodutosmedida = "";
			lV108Perdawwds_15_tfprodutosgrupo = "";
			lV110Perdawwds_17_tfprodutosdescricao = "";
			lV116Perdawwds_23_tfperdalojaconc = "";
			lV119Perdawwds_26_tfperdamodeloconc = "";
			// Row fields start empty and are overwritten on every fetch.
			A133PerdaMarca = "";
			A136PerdaMotivoPerd = "";
			A125PerdaUsuNom = "";
			A126PerdaCliente = "";
			A100ProdutosCod = "";
			A101ProdutosAplicacao = "";
			A105ProdutosMedida = "";
			A103ProdutosGrupo = "";
			A104ProdutosDescricao = "";
			A132PerdaLojaConc = "";
			A134PerdaModeloConc = "";
			A127PerdaData = DateTime.MinValue;
			A129PerdaTexto = "";
			A123PerdaGuid = Guid.Empty;
			// Each P006A2 array holds one element, the slot the cursor fills for the current row;
			// the n arrays hold the null flags of the nullable columns.
			P006A2_A135PerdaPrecoConc = new double[1] ;
			P006A2_n135PerdaPrecoConc = new bool[] {false} ;
			P006A2_A134PerdaModeloConc = new string[] {""} ;
			P006A2_n134PerdaModeloConc = new bool[] {false} ;
			P006A2_A132PerdaLojaConc = new string[] {""} ;
			P006A2_n132PerdaLojaConc = new bool[] {false} ;
			P006A2_A131PerdaVolume = new short[1] ;
			P006A2_A130PerdaPreco = new double[1] ;
			P006A2_A104ProdutosDescricao = new string[] {""} ;
			P006A2_A103ProdutosGrupo = new string[] {""} ;
			P006A2_A105ProdutosMedida = new string[] {""} ;
			P006A2_A101ProdutosAplicacao = new string[] {""} ;
			P006A2_A100ProdutosCod = new string[] {""} ;
			P006A2_A126PerdaCliente = new string[] {""} ;
			P006A2_n126PerdaCliente = new bool[] {false} ;
			P006A2_A125PerdaUsuNom = new string[] {""} ;
			P006A2_n125PerdaUsuNom = new bool[] {false} ;
			P006A2_A127PerdaData = new DateTime[] {DateTime.MinValue} ;
			P006A2_n127PerdaData = new bool[] {false} ;
			P006A2_A136PerdaMotivoPerd = new string[] {""} ;
			P006A2_n136PerdaMotivoPerd = new bool[] {false} ;
			P006A2_A133PerdaMarca = new string[] {""} ;
			P006A2_n133PerdaMarca = new bool[] {false} ;
			P006A2_A128PerdaRevenda = new short[1] ;
			P006A2_A129PerdaTexto = new string[] {""} ;
			P006A2_A123PerdaGuid = new Guid[] {Guid.Empty} ;
			// The buffers go in the order the cursor fills them, so each must keep its place in
			// this list for S151 to read the right column under its name.
			pr_default = new DataStoreProvider(context, new perdawwexportreport__default(),
				new Object[][] {
					new Object[] {
					P006A2_A135PerdaPrecoConc, P006A2_n135PerdaPrecoConc, P006A2_A134PerdaModeloConc, P006A2_n134PerdaModeloConc, P006A2_A132PerdaLojaConc, P006A2_n132PerdaLojaConc, P006A2_A131PerdaVolume, P006A2_A130PerdaPreco, P006A2_A104ProdutosDescricao, P006A2_A103ProdutosGrupo,
					P006A2_A105ProdutosMedida, P006A2_A101ProdutosAplicacao, P006A2_A100ProdutosCod, P006A2_A126PerdaCliente, P006A2_n126PerdaCliente, P006A2_A125PerdaUsuNom, P006A2_n125PerdaUsuNom, P006A2_A127PerdaData, P006A2_n127PerdaData, P006A2_A136PerdaMotivoPerd,
					P006A2_n136PerdaMotivoPerd, P006A2_A133PerdaMarca, P006A2_n133PerdaMarca, P006A2_A128PerdaRevenda, P006A2_A129PerdaTexto, P006A2_A123PerdaGuid
					}
				}
			);
			context.Gx_err = 0;
		}

		GxPdfPrinter Printer ;
		/// <summary>
		/// Current y in points from the top of the page, shared by all print blocks; each block
		/// adds its height and S121 resets it.
		/// </summary>
		float P_line ;
		/// <summary>
		/// Lowest y a block may reach, set once in initialize.
		/// </summary>
		float P_bottom ;
		string scmdbuf ;
		IGxSession AV13Session ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element fetch buffers the cursor writes each row into, bound in initialize.
		/// </summary>
		double[] P006A2_A135PerdaPrecoConc ;
		bool[] P006A2_n135PerdaPrecoConc ;
		string[] P006A2_A134PerdaModeloConc ;
		bool[] P006A2_n134PerdaModeloConc ;
		string[] P006A2_A132PerdaLojaConc ;
		bool[] P006A2_n132PerdaLojaConc ;
		short[] P006A2_A131PerdaVolume ;
		double[] P006A2_A130PerdaPreco ;
		string[] P006A2_A104ProdutosDescricao ;
		string[] P006A2_A103ProdutosGrupo ;
		string[] P006A2_A105ProdutosMedida ;
		string[] P006A2_A101ProdutosAplicacao ;
		string[] P006A2_A100ProdutosCod ;
		string[] P006A2_A126PerdaCliente ;
		bool[] P006A2_n126PerdaCliente ;
		string[] P006A2_A125PerdaUsuNom ;
		bool[] P006A2_n125PerdaUsuNom ;
		DateTime[] P006A2_A127PerdaData ;
		bool[] P006A2_n127PerdaData ;
		string[] P006A2_A136PerdaMotivoPerd ;
		bool[] P006A2_n136PerdaMotivoPerd ;
		string[] P006A2_A133PerdaMarca ;
		bool[] P006A2_n133PerdaMarca ;
		short[] P006A2_A128PerdaRevenda ;
		string[] P006A2_A129PerdaTexto ;
		Guid[] P006A2_A123PerdaGuid ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV14GridState ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV15GridStateFilterValue ;
		SdtsdtSessao AV85sdtSessao ;
		SdtsdtSessao GXt_SdtsdtSessao1 ;
		GeneXus.Utils.GxSimpleCollection<short> AV54TFPerdaRevenda_Sels ;
		GeneXus.Utils.GxSimpleCollection<short> AV101Perdawwds_8_tfperdarevenda_sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV73TFPerdaMarca_Sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV80TFPerdaMotivoPerd_Sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV118Perdawwds_25_tfperdamarca_sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV123Perdawwds_30_tfperdamotivoperd_sels ;
		/// <summary>
		/// Tested after each step of executePrivate; true ends the run.
		/// </summary>
		bool returnInSub ;
		bool AV11OrderedDsc ;
		/// <summary>
		/// Set by S141 once the column titles have printed; from then on S121 repeats them on each
		/// new page.
		/// </summary>
		bool AV19TitlesPrinted ;
		/// <summary>
		/// Null flags of the current row, copied with the values on each fetch.
		/// </summary>
		bool n135PerdaPrecoConc ;
		bool n134PerdaModeloConc ;
		bool n132PerdaLojaConc ;
		bool n126PerdaCliente ;
		bool n125PerdaUsuNom ;
		bool n127PerdaData ;
		bool n136PerdaMotivoPerd ;
		bool n133PerdaMarca ;
		/// <summary>
		/// Order code read from the grid state and passed to the cursor.
		/// </summary>
		short AV10OrderedBy ;
		short AV55TFPerdaRevenda_Sel ;
		/// <summary>
		/// Volume range bounds; 0 on both sides means unset.
		/// </summary>
		short AV68TFPerdaVolume ;
		short AV69TFPerdaVolume_To ;
		short AV114Perdawwds_21_tfperdavolume ;
		short AV115Perdawwds_22_tfperdavolume_to ;
		/// <summary>
		/// Dealer code of the current row, looked up in the dealer domain when printed.
		/// </summary>
		short A128PerdaRevenda ;
		short A131PerdaVolume ;
		/// <summary>
		/// Loop indexes, 1-based: AV88 to AV90 walk the selection lists in S131 and AV124 the
		/// filter values in S111.
		/// </summary>
		int AV88GXV1 ;
		int AV89GXV2 ;
		int AV90GXV3 ;
		int AV124GXV4 ;
		/// <summary>
		/// Item count within the list being joined in S131, reset to 1 before each list so the
		/// separator goes before every item but the first.
		/// </summary>
		long AV82i ;
		/// <summary>
		/// Price range bounds; 0 on both sides means unset.
		/// </summary>
		double AV66TFPerdaPreco ;
		double AV67TFPerdaPreco_To ;
		double AV77TFPerdaPrecoConc ;
		double AV78TFPerdaPrecoConc_To ;
		double AV112Perdawwds_19_tfperdapreco ;
		double AV113Perdawwds_20_tfperdapreco_to ;
		double AV121Perdawwds_28_tfperdaprecoconc ;
		double AV122Perdawwds_29_tfperdaprecoconc_to ;
		double A130PerdaPreco ;
		double A135PerdaPrecoConc ;
		/// <summary>
		/// Full-text filter from the grid state; S151 passes it to the cursor with a trailing '%'.
		/// </summary>
		string AV12FilterFullText ;
		/// <summary>
		/// Label and values of the filter line being printed, set by S131 just before
		/// PrintFilterLine or PrintFilterRangeLine.
		/// </summary>
		string AV16FilterName ;
		string AV17FilterValue ;
		string AV18FilterValueTo ;
		string AV49TFPerdaUsuNom ;
		string AV50TFPerdaUsuNom_Sel ;
		string AV51TFPerdaCliente ;
		string AV52TFPerdaCliente_Sel ;
		/// <summary>
		/// Raw JSON text of a selection list as saved in the grid state.
		/// </summary>
		string AV53TFPerdaRevenda_SelsJson ;
		string AV56TFProdutosCod ;
		string AV57TFProdutosCod_Sel ;
		string AV58TFProdutosAplicacao ;
		string AV59TFProdutosAplicacao_Sel ;
		string AV60TFProdutosMedida ;
		string AV61TFProdutosMedida_Sel ;
		string AV62TFProdutosGrupo ;
		string AV63TFProdutosGrupo_Sel ;
		string AV64TFProdutosDescricao ;
		string AV65TFProdutosDescricao_Sel ;
		string AV70TFPerdaLojaConc ;
		string AV71TFPerdaLojaConc_Sel ;
		string AV72TFPerdaMarca_SelsJson ;
		string AV74TFPerdaMarca_Sel ;
		string AV75TFPerdaModeloConc ;
		string AV76TFPerdaModeloConc_Sel ;
		string AV79TFPerdaMotivoPerd_SelsJson ;
		string AV81TFPerdaMotivoPerd_Sel ;
		/// <summary>
		/// Copies of the filters made in S151, which are the values the cursor receives.
		/// </summary>
		string AV94Perdawwds_1_filterfulltext ;
		string AV97Perdawwds_4_tfperdausunom ;
		string AV98Perdawwds_5_tfperdausunom_sel ;
		string AV99Perdawwds_6_tfperdacliente ;
		string AV100Perdawwds_7_tfperdacliente_sel ;
		string AV102Perdawwds_9_tfprodutoscod ;
		string AV103Perdawwds_10_tfprodutoscod_sel ;
		string AV104Perdawwds_11_tfprodutosaplicacao ;
		string AV105Perdawwds_12_tfprodutosaplicacao_sel ;
		string AV106Perdawwds_13_tfprodutosmedida ;
		string AV107Perdawwds_14_tfprodutosmedida_sel ;
		string AV108Perdawwds_15_tfprodutosgrupo ;
		string AV109Perdawwds_16_tfprodutosgrupo_sel ;
		string AV110Perdawwds_17_tfprodutosdescricao ;
		string AV111Perdawwds_18_tfprodutosdescricao_sel ;
		string AV116Perdawwds_23_tfperdalojaconc ;
		string AV117Perdawwds_24_tfperdalojaconc_sel ;
		string AV119Perdawwds_26_tfperdamodeloconc ;
		string AV120Perdawwds_27_tfperdamodeloconc_sel ;
		/// <summary>
		/// LIKE patterns built from the text filters in S151.
		/// </summary>
		string lV94Perdawwds_1_filterfulltext ;
		string lV97Perdawwds_4_tfperdausunom ;
		string lV99Perdawwds_6_tfperdacliente ;
		string lV102Perdawwds_9_tfprodutoscod ;
		string lV104Perdawwds_11_tfprodutosaplicacao ;
		string lV106Perdawwds_13_tfprodutosmedida ;
		string lV108Perdawwds_15_tfprodutosgrupo ;
		string lV110Perdawwds_17_tfprodutosdescricao ;
		string lV116Perdawwds_23_tfperdalojaconc ;
		string lV119Perdawwds_26_tfperdamodeloconc ;
		/// <summary>
		/// Columns of the current row, copied from the P006A2 buffers on each fetch.
		/// </summary>
		string A133PerdaMarca ;
		string A136PerdaMotivoPerd ;
		string A125PerdaUsuNom ;
		string A126PerdaCliente ;
		string A100ProdutosCod ;
		string A101ProdutosAplicacao ;
		string A105ProdutosMedida ;
		string A103ProdutosGrupo ;
		string A104ProdutosDescricao ;
		string A132PerdaLojaConc ;
		string A134PerdaModeloConc ;
		string A129PerdaTexto ;
		Guid A123PerdaGuid ;
		DateTime AV47TFPerdaData ;
		DateTime AV48TFPerdaData_To ;
		DateTime AV95Perdawwds_2_tfperdadata ;
		DateTime AV96Perdawwds_3_tfperdadata_to ;
		DateTime A127PerdaData ;
	}

}
