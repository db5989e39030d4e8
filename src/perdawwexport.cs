/*
 * Builds an Excel workbook from the Perda rows that the user's saved grid state selects, and hands
 * back either the workbook's file name or an error message. executePrivate runs fixed steps in
 * order. It opens a workbook under a random name, then reads the sort order and filters from the
 * grid state. Next it writes the active filters at the top of the sheet, then the column headers,
 * then one sheet row per query row, and finally saves. Every step shares the same workbook, the
 * row cursor AV13CellRow and the column selector, so headers and data cells follow the same
 * visible-column order. When a step sets returnInSub the run stops early, and cleanup runs on
 * every exit path.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	/// <summary>
	/// All working values live in instance fields, and initialize resets them, so an instance holds
	/// the state of one export run at a time. executeSubmit creates a second instance for each
	/// background run instead of reusing this one.
	/// </summary>
	public class perdawwexport : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and takes the "Default"
		/// store. It sets IsMain so that cleanup later closes the connections this instance opened
		/// itself.
		/// </summary>
		public perdawwexport( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and connections. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public perdawwexport( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. The output fields are cleared before initialize and executePrivate, so
		/// a failed run leaves an empty file name unless a step sets one. Both values are copied to
		/// the out parameters only after every step has finished or stopped.
		/// </summary>
		public void execute( out string aP0_Filename ,
							 out string aP1_ErrorMessage )
		{
			this.AV11Filename = "" ;
			this.AV12ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP0_Filename=this.AV11Filename;
			aP1_ErrorMessage=this.AV12ErrorMessage;
		}

		/// <summary>
		/// Same run as execute, but the error message comes back as the return value and only the
		/// file name goes through an out parameter. Callers test the returned string for emptiness
		/// to tell success from failure.
		/// </summary>
		public string executeUdp( out string aP0_Filename )
		{
			execute(out aP0_Filename, out aP1_ErrorMessage);
			return AV12ErrorMessage ;
		}

		/// <summary>
		/// Background run: builds a fresh instance, gives its context the submit configuration
		/// taken from this context, and initializes it before queuing, so the worker thread starts
		/// from clean fields.
		/// </summary>
		public void executeSubmit( out string aP0_Filename ,
								   out string aP1_ErrorMessage )
		{
			perdawwexport objperdawwexport;
			objperdawwexport = new perdawwexport();
			objperdawwexport.AV11Filename = "" ;
			objperdawwexport.AV12ErrorMessage = "" ;
			objperdawwexport.context.SetSubmitInitialConfig(context);
			objperdawwexport.initialize();
			// Queues executePrivateCatch with the prepared instance as its state object. The
			// export then runs on a thread-pool thread and this call returns without waiting for
			// it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objperdawwexport);
			aP0_Filename=this.AV11Filename;
			aP1_ErrorMessage=this.AV12ErrorMessage;
		}

		/// <summary>
		/// Worker body for executeSubmit. Any exception is written to the event log under "WebDes"
		/// and rethrown, so it is recorded and not silently swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((perdawwexport)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "WebDes", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the export steps in a fixed order, because each one depends on fields set by the
		/// earlier ones. The grid state read by S201 supplies the filters that S131 prints and S161
		/// queries. S141 must define the column selector before S161 reads visibility from it.
		/// </summary>
		void executePrivate( )
		{
			// The session object is loaded into a temporary and copied back. Its user value is
			// passed to both dynParam and the cursor in S161, so the rows returned depend on who
			// is logged in.
			GXt_SdtsdtSessao1 = AV76sdtSessao;
			new getsessaoweb(context ).execute( out  GXt_SdtsdtSessao1) ;
			AV76sdtSessao = GXt_SdtsdtSessao1;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			/* Execute user subroutine: 'INITIALIZE WORKBOOK' */
			S111 ();
			// Each step signals an early stop through returnInSub, for example after a workbook
			// error found by S121. The run then skips the remaining steps but still calls cleanup.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// The sheet starts at row 1, column 1. S131 writes filter rows from there, then adds
			// two to the row. With no filters, the headers land on row 3 and the first data row on
			// row 4.
			AV13CellRow = 1;
			AV14FirstColumn = 1;
			/* Execute user subroutine: 'LOAD ORDERED BY' */
			S201 ();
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
			/* Execute user subroutine: 'DEFINE COLUMN HEADERS' */
			S141 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'EXPORT DATA' */
			S161 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'SAVE DOCUMENT' */
			S191 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			this.cleanup();
		}

		/// <summary>
		/// Opens the workbook under a fresh random name and checks the result. If S121 reports an
		/// error, returnInSub stays set, the workbook is left closed and the caller stops the run.
		/// </summary>
		protected void S111( )
		{
			/* 'INITIALIZE WORKBOOK' Routine */
			GXt_SdtsdtSessao1 = AV76sdtSessao;
			new getsessaoweb(context ).execute( out  GXt_SdtsdtSessao1) ;
			AV76sdtSessao = GXt_SdtsdtSessao1;
			// NumberUtil.Random is scaled by 10000 and truncated to an int. A draw of 0.1234 gives
			// 1234, which Str formats at width 8 and Trim strips, so the file becomes
			// "PerdaWWExport-1234.xlsx".
			AV15Random = (int)(NumberUtil.Random( )*10000);
			AV11Filename = "PerdaWWExport-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Random), 8, 0)) + ".xlsx";
			AV10ExcelDocument.Open(AV11Filename);
			/* Execute user subroutine: 'CHECK FILESERVICES ERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Clear runs only after the open succeeded, so the export always starts from an empty
			// sheet even if a file with that name held earlier content.
			AV10ExcelDocument.Clear();
		}

		/// <summary>
		/// Queries the filtered, ordered rows and writes one sheet row per record. For each row,
		/// only the columns the selector marks visible are written, packed left to right from
		/// AV14FirstColumn. Hidden columns leave no gap.
		/// </summary>
		protected void S161( )
		{
			/* 'EXPORT DATA' Routine */
			AV84Perdawwds_1_filterfulltext = AV18FilterFullText;
			AV85Perdawwds_2_tfperdadata = AV42TFPerdaData;
			AV86Perdawwds_3_tfperdadata_to = AV43TFPerdaData_To;
			AV87Perdawwds_4_tfperdausunom = AV38TFPerdaUsuNom;
			AV88Perdawwds_5_tfperdausunom_sel = AV39TFPerdaUsuNom_Sel;
			AV89Perdawwds_6_tfperdacliente = AV40TFPerdaCliente;
			AV90Perdawwds_7_tfperdacliente_sel = AV41TFPerdaCliente_Sel;
			AV91Perdawwds_8_tfperdarevenda_sels = AV45TFPerdaRevenda_Sels;
			AV92Perdawwds_9_tfprodutoscod = AV47TFProdutosCod;
			AV93Perdawwds_10_tfprodutoscod_sel = AV48TFProdutosCod_Sel;
			AV94Perdawwds_11_tfprodutosaplicacao = AV49TFProdutosAplicacao;
			AV95Perdawwds_12_tfprodutosaplicacao_sel = AV50TFProdutosAplicacao_Sel;
			AV96Perdawwds_13_tfprodutosmedida = AV51TFProdutosMedida;
			AV97Perdawwds_14_tfprodutosmedida_sel = AV52TFProdutosMedida_Sel;
			AV98Perdawwds_15_tfprodutosgrupo = AV53TFProdutosGrupo;
			AV99Perdawwds_16_tfprodutosgrupo_sel = AV54TFProdutosGrupo_Sel;
			AV100Perdawwds_17_tfprodutosdescricao = AV55TFProdutosDescricao;
			AV101Perdawwds_18_tfprodutosdescricao_sel = AV56TFProdutosDescricao_Sel;
			AV102Perdawwds_19_tfperdapreco = AV57TFPerdaPreco;
			AV103Perdawwds_20_tfperdapreco_to = AV58TFPerdaPreco_To;
			AV104Perdawwds_21_tfperdavolume = AV59TFPerdaVolume;
			AV105Perdawwds_22_tfperdavolume_to = AV60TFPerdaVolume_To;
			AV106Perdawwds_23_tfperdalojaconc = AV61TFPerdaLojaConc;
			AV107Perdawwds_24_tfperdalojaconc_sel = AV62TFPerdaLojaConc_Sel;
			AV108Perdawwds_25_tfperdamarca_sels = AV64TFPerdaMarca_Sels;
			AV109Perdawwds_26_tfperdamodeloconc = AV66TFPerdaModeloConc;
			AV110Perdawwds_27_tfperdamodeloconc_sel = AV67TFPerdaModeloConc_Sel;
			AV111Perdawwds_28_tfperdaprecoconc = AV68TFPerdaPrecoConc;
			AV112Perdawwds_29_tfperdaprecoconc_to = AV69TFPerdaPrecoConc_To;
			AV113Perdawwds_30_tfperdamotivoperd_sels = AV71TFPerdaMotivoPerd_Sels;
			// Hands the dynamic query the current row attributes, every filter value, the counts
			// of the three multi-select lists, the session user, the sort column and the sort
			// direction. These decide which conditions and which ORDER BY the cursor uses. An
			// empty list has Count 0, which the flags can use to drop its condition.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A128PerdaRevenda ,
												 AV91Perdawwds_8_tfperdarevenda_sels ,
												 A133PerdaMarca ,
												 AV108Perdawwds_25_tfperdamarca_sels ,
												 A136PerdaMotivoPerd ,
												 AV113Perdawwds_30_tfperdamotivoperd_sels ,
												 AV84Perdawwds_1_filterfulltext ,
												 AV85Perdawwds_2_tfperdadata ,
												 AV86Perdawwds_3_tfperdadata_to ,
												 AV88Perdawwds_5_tfperdausunom_sel ,
												 AV87Perdawwds_4_tfperdausunom ,
												 AV90Perdawwds_7_tfperdacliente_sel ,
												 AV89Perdawwds_6_tfperdacliente ,
												 AV91Perdawwds_8_tfperdarevenda_sels.Count ,
												 AV93Perdawwds_10_tfprodutoscod_sel ,
												 AV92Perdawwds_9_tfprodutoscod ,
												 AV95Perdawwds_12_tfprodutosaplicacao_sel ,
												 AV94Perdawwds_11_tfprodutosaplicacao ,
												 AV97Perdawwds_14_tfprodutosmedida_sel ,
												 AV96Perdawwds_13_tfprodutosmedida ,
												 AV99Perdawwds_16_tfprodutosgrupo_sel ,
												 AV98Perdawwds_15_tfprodutosgrupo ,
												 AV101Perdawwds_18_tfprodutosdescricao_sel ,
												 AV100Perdawwds_17_tfprodutosdescricao ,
												 AV102Perdawwds_19_tfperdapreco ,
												 AV103Perdawwds_20_tfperdapreco_to ,
												 AV104Perdawwds_21_tfperdavolume ,
												 AV105Perdawwds_22_tfperdavolume_to ,
												 AV107Perdawwds_24_tfperdalojaconc_sel ,
												 AV106Perdawwds_23_tfperdalojaconc ,
												 AV108Perdawwds_25_tfperdamarca_sels.Count ,
												 AV110Perdawwds_27_tfperdamodeloconc_sel ,
												 AV109Perdawwds_26_tfperdamodeloconc ,
												 AV111Perdawwds_28_tfperdaprecoconc ,
												 AV112Perdawwds_29_tfperdaprecoconc_to ,
												 AV113Perdawwds_30_tfperdamotivoperd_sels.Count ,
												 AV76sdtSessao.gxTpr_Usuario ,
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
												 AV16OrderedBy ,
												 AV17OrderedDsc } ,
												 new int[]{
												 2, 7, 10, 7, 10, 7, 8, 8, 7, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 6, 6, 2, 2, 7, 7, 3, 7, 7, 6, 6, 3, 7, 7, 10, 7, 10, 7, 7, 7, 7, 7, 6, 2, 7, 10, 7, 10, 6, 10, 8, 10, 2, 10
												 }
			});
			// The full-text filter gets a trailing '%' here and a leading one in the SQL, so it
			// matches values that hold the text the user typed anywhere. For example, "abc"
			// becomes "abc%".
			lV84Perdawwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV84Perdawwds_1_filterfulltext), "%", "");
			// For these fields the trimmed text is padded on the right with '%' up to the field's
			// length. For example, "ana" becomes "ana" followed by 57 '%' characters, making 60 in
			// all. The other lengths used are 10 and 20.
			lV87Perdawwds_4_tfperdausunom = StringUtil.PadR( StringUtil.RTrim( AV87Perdawwds_4_tfperdausunom), 60, "%");
			lV89Perdawwds_6_tfperdacliente = StringUtil.PadR( StringUtil.RTrim( AV89Perdawwds_6_tfperdacliente), 60, "%");
			lV92Perdawwds_9_tfprodutoscod = StringUtil.PadR( StringUtil.RTrim( AV92Perdawwds_9_tfprodutoscod), 10, "%");
			lV94Perdawwds_11_tfprodutosaplicacao = StringUtil.PadR( StringUtil.RTrim( AV94Perdawwds_11_tfprodutosaplicacao), 20, "%");
			lV96Perdawwds_13_tfprodutosmedida = StringUtil.PadR( StringUtil.RTrim( AV96Perdawwds_13_tfprodutosmedida), 20, "%");
			// Grupo and Descrição take a single trailing '%' through Concat instead of padding.
			// For example, "pneu" becomes "pneu%".
			lV98Perdawwds_15_tfprodutosgrupo = StringUtil.Concat( StringUtil.RTrim( AV98Perdawwds_15_tfprodutosgrupo), "%", "");
			lV100Perdawwds_17_tfprodutosdescricao = StringUtil.Concat( StringUtil.RTrim( AV100Perdawwds_17_tfprodutosdescricao), "%", "");
			lV106Perdawwds_23_tfperdalojaconc = StringUtil.PadR( StringUtil.RTrim( AV106Perdawwds_23_tfperdalojaconc), 60, "%");
			lV109Perdawwds_26_tfperdamodeloconc = StringUtil.PadR( StringUtil.RTrim( AV109Perdawwds_26_tfperdamodeloconc), 20, "%");
			/* Using cursor P00692 */
			pr_default.execute(0, new Object[] {lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, lV84Perdawwds_1_filterfulltext, AV85Perdawwds_2_tfperdadata, AV86Perdawwds_3_tfperdadata_to, lV87Perdawwds_4_tfperdausunom, AV88Perdawwds_5_tfperdausunom_sel, lV89Perdawwds_6_tfperdacliente, AV90Perdawwds_7_tfperdacliente_sel, lV92Perdawwds_9_tfprodutoscod, AV93Perdawwds_10_tfprodutoscod_sel, lV94Perdawwds_11_tfprodutosaplicacao, AV95Perdawwds_12_tfprodutosaplicacao_sel, lV96Perdawwds_13_tfprodutosmedida, AV97Perdawwds_14_tfprodutosmedida_sel, lV98Perdawwds_15_tfprodutosgrupo, AV99Perdawwds_16_tfprodutosgrupo_sel, lV100Perdawwds_17_tfprodutosdescricao, AV101Perdawwds_18_tfprodutosdescricao_sel, AV102Perdawwds_19_tfperdapreco, AV103Perdawwds_20_tfperdapreco_to, AV104Perdawwds_21_tfperdavolume, AV105Perdawwds_22_tfperdavolume_to, lV106Perdawwds_23_tfperdalojaconc, AV107Perdawwds_24_tfperdalojaconc_sel, lV109Perdawwds_26_tfperdamodeloconc, AV110Perdawwds_27_tfperdamodeloconc_sel, AV111Perdawwds_28_tfperdaprecoconc, AV112Perdawwds_29_tfperdaprecoconc_to, AV76sdtSessao.gxTpr_Usuario});
			// Reads rows until the cursor status becomes 101. Each pass handles the row that
			// execute or the previous readNext left in the one-element buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch refreshes the P00692 buffers, and their values are copied into the A
				// fields for this row. The n flags copied alongside them mark which nullable
				// columns came back null.
				A135PerdaPrecoConc = P00692_A135PerdaPrecoConc[0];
				n135PerdaPrecoConc = P00692_n135PerdaPrecoConc[0];
				A134PerdaModeloConc = P00692_A134PerdaModeloConc[0];
				n134PerdaModeloConc = P00692_n134PerdaModeloConc[0];
				A132PerdaLojaConc = P00692_A132PerdaLojaConc[0];
				n132PerdaLojaConc = P00692_n132PerdaLojaConc[0];
				A131PerdaVolume = P00692_A131PerdaVolume[0];
				A130PerdaPreco = P00692_A130PerdaPreco[0];
				A104ProdutosDescricao = P00692_A104ProdutosDescricao[0];
				A103ProdutosGrupo = P00692_A103ProdutosGrupo[0];
				A105ProdutosMedida = P00692_A105ProdutosMedida[0];
				A101ProdutosAplicacao = P00692_A101ProdutosAplicacao[0];
				A100ProdutosCod = P00692_A100ProdutosCod[0];
				A126PerdaCliente = P00692_A126PerdaCliente[0];
				n126PerdaCliente = P00692_n126PerdaCliente[0];
				A125PerdaUsuNom = P00692_A125PerdaUsuNom[0];
				n125PerdaUsuNom = P00692_n125PerdaUsuNom[0];
				A127PerdaData = P00692_A127PerdaData[0];
				n127PerdaData = P00692_n127PerdaData[0];
				A136PerdaMotivoPerd = P00692_A136PerdaMotivoPerd[0];
				n136PerdaMotivoPerd = P00692_n136PerdaMotivoPerd[0];
				A133PerdaMarca = P00692_A133PerdaMarca[0];
				n133PerdaMarca = P00692_n133PerdaMarca[0];
				A128PerdaRevenda = P00692_A128PerdaRevenda[0];
				A129PerdaTexto = P00692_A129PerdaTexto[0];
				A123PerdaGuid = P00692_A123PerdaGuid[0];
				// Moves to the next sheet row before writing, so the first record goes one row
				// below the headers written by S141.
				AV13CellRow = (int)(AV13CellRow+1);
				/* Execute user subroutine: 'PRINT DATA COLUMNS' */
				S172 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// The visible-column counter restarts at 0 for every row. It is the offset from
				// AV14FirstColumn, so each written cell lands under its matching header.
				AV31VisibleColumnCount = 0;
				// The selector is read by fixed position 1 to 16. These positions must follow the
				// order in which S151 adds the columns: Data, Consultor, Cliente, and so on, up to
				// Motivo.
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(1)).gxTpr_Isvisible )
				{
					// The date is written with its time part reset, and the date format is set
					// again before each write.
					GXt_dtime3 = DateTimeUtil.ResetTime( A127PerdaData ) ;
					AV10ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Date = GXt_dtime3;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(2)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A125PerdaUsuNom;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(3)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A126PerdaCliente;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(4)).gxTpr_Isvisible )
				{
					// Revenda is stored as a number. The cell shows the description that
					// gxdomainppriceempresa gives for it, not the raw value.
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = gxdomainppriceempresa.getDescription(context,A128PerdaRevenda);
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(5)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A100ProdutosCod;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(6)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A101ProdutosAplicacao;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(7)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A105ProdutosMedida;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(8)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A103ProdutosGrupo;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(9)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A104ProdutosDescricao;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(10)).gxTpr_Isvisible )
				{
					// Preço, Qtde. Perdida and Preço Conc are written as numbers, not text, so the
					// sheet can calculate with them.
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Number = A130PerdaPreco;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(11)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Number = A131PerdaVolume;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(12)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A132PerdaLojaConc;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(13)).gxTpr_Isvisible )
				{
					// An empty Marca leaves its cell blank, but the counter still advances. That
					// keeps every later column under its header.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A133PerdaMarca)) )
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = gxdomainmarca.getDescription(context,A133PerdaMarca);
					}
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(14)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A134PerdaModeloConc;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(15)).gxTpr_Isvisible )
				{
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Number = A135PerdaPrecoConc;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				if ( ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(16)).gxTpr_Isvisible )
				{
					// Motivo works like Marca: blank text writes no cell, but the column position
					// is still consumed so the following columns stay aligned.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A136PerdaMotivoPerd)) )
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = gxdomainmotivoperda.getDescription(context,A136PerdaMotivoPerd);
					}
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				/* Execute user subroutine: 'PRINT DATA TABLE' */
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// Fetches the next row into the buffers. This call is what eventually changes the
				// status and ends the loop.
				pr_default.readNext(0);
			}
			// The cursor is closed on the normal path here, and also before each early return
			// inside the loop.
			pr_default.close(0);
		}

		/// <summary>
		/// Saves the workbook and checks for a file error. Close runs on success. On failure, S121
		/// has already closed the workbook, cleared the file name and set the error message.
		/// </summary>
		protected void S191( )
		{
			/* 'SAVE DOCUMENT' Routine */
			AV10ExcelDocument.Save();
			/* Execute user subroutine: 'CHECK FILESERVICES ERROR' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV10ExcelDocument.Close();
		}

		/// <summary>
		/// Shared error check after the workbook open and save. A non-zero ErrCode empties the file
		/// name, copies the error text to the output message, closes the workbook and sets
		/// returnInSub so every caller up the chain stops.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECK FILESERVICES ERROR' Routine */
			if ( AV10ExcelDocument.ErrCode != 0 )
			{
				AV11Filename = "";
				AV12ErrorMessage = AV10ExcelDocument.ErrDescription;
				AV10ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds the default column list in display order, all visible. The Item(1) to Item(16)
		/// lookups in S161 rely on this order.
		/// </summary>
		protected void S151( )
		{
			/* 'ADD COLUMNS' Routine */
			AV23ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Data",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Consultor",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Cliente",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Revenda",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Cod",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Aplicação",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Medida",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Grupo",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Descrição",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Preço",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Qtde. Perdida",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Loja Conc.",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Marca",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Modelo Conc",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Preço Conc",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV23ColumnsSelector,  "Motivo",  true) ;
			GXt_char4 = AV27UserCustomValue;
			// Loads any column layout the user saved under "PerdaWWColumnsSelector". When that
			// value is blank, the defaults just built are kept unchanged.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "PerdaWWColumnsSelector", out  GXt_char4) ;
			AV27UserCustomValue = GXt_char4;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27UserCustomValue)) ) )
			{
				// The saved layout is parsed into a separate selector.
				// wwp_columnselector_updatecolumns then merges it into the default list, so the
				// saved visibility and order are applied onto the defaults.
				AV24ColumnsSelectorAux.FromXml(AV27UserCustomValue, null, "WWPColumnsSelector", "PelneTra");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV24ColumnsSelectorAux, ref  AV23ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Reads the grid state and copies its sort settings and every filter it recognizes into
		/// the fields that S131 prints and S161 queries. Filters it does not recognize are ignored,
		/// and fields for absent filters keep the defaults set by initialize.
		/// </summary>
		protected void S201( )
		{
			/* 'LOAD ORDERED BY' Routine */
			if ( StringUtil.StrCmp(AV19Session.Get("PerdaWWGridState"), "") == 0 )
			{
				// When the session holds no grid state, the one stored by loadgridstate is used
				// instead. Both sources are parsed the same way.
				AV21GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "PerdaWWGridState"), null, "WWPGridState", "PelneTra");
			}
			else
			{
				AV21GridState.FromXml(AV19Session.Get("PerdaWWGridState"), null, "WWPGridState", "PelneTra");
			}
			AV16OrderedBy = AV21GridState.gxTpr_Orderedby;
			AV17OrderedDsc = AV21GridState.gxTpr_Ordereddsc;
			// Walks the filter entries from position 1 to Count. Names are matched exactly, and a
			// later entry with the same name overwrites an earlier one.
			AV114GXV5 = 1;
			while ( AV114GXV5 <= AV21GridState.gxTpr_Filtervalues.Count )
			{
				AV22GridStateFilterValue = (GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV21GridState.gxTpr_Filtervalues.Item(AV114GXV5));
				if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
				{
					AV18FilterFullText = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDADATA") == 0 )
				{
					// Range filters read both Value and Valueto. Dates are parsed with CToD using
					// format 2, and the result is a date, not a date-time.
					AV42TFPerdaData = context.localUtil.CToD( AV22GridStateFilterValue.gxTpr_Value, 2);
					AV43TFPerdaData_To = context.localUtil.CToD( AV22GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAUSUNOM") == 0 )
				{
					AV38TFPerdaUsuNom = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAUSUNOM_SEL") == 0 )
				{
					AV39TFPerdaUsuNom_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDACLIENTE") == 0 )
				{
					AV40TFPerdaCliente = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDACLIENTE_SEL") == 0 )
				{
					AV41TFPerdaCliente_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAREVENDA_SEL") == 0 )
				{
					// Multi-select filters arrive as a JSON array string. It is parsed into the
					// matching collection, which S131 joins for display and S161 passes to the
					// query.
					AV44TFPerdaRevenda_SelsJson = AV22GridStateFilterValue.gxTpr_Value;
					AV45TFPerdaRevenda_Sels.FromJSonString(AV44TFPerdaRevenda_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSCOD") == 0 )
				{
					AV47TFProdutosCod = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSCOD_SEL") == 0 )
				{
					AV48TFProdutosCod_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSAPLICACAO") == 0 )
				{
					AV49TFProdutosAplicacao = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSAPLICACAO_SEL") == 0 )
				{
					AV50TFProdutosAplicacao_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSMEDIDA") == 0 )
				{
					AV51TFProdutosMedida = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSMEDIDA_SEL") == 0 )
				{
					AV52TFProdutosMedida_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSGRUPO") == 0 )
				{
					AV53TFProdutosGrupo = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSGRUPO_SEL") == 0 )
				{
					AV54TFProdutosGrupo_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSDESCRICAO") == 0 )
				{
					AV55TFProdutosDescricao = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPRODUTOSDESCRICAO_SEL") == 0 )
				{
					AV56TFProdutosDescricao_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAPRECO") == 0 )
				{
					// Prices are parsed with "." as the decimal separator, so "12.5" gives 12.5
					// whatever the user's locale.
					AV57TFPerdaPreco = (double)(NumberUtil.Val( AV22GridStateFilterValue.gxTpr_Value, "."));
					AV58TFPerdaPreco_To = (double)(NumberUtil.Val( AV22GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAVOLUME") == 0 )
				{
					// Quantities are parsed the same way and then cast to short, so any fractional
					// part is dropped.
					AV59TFPerdaVolume = (short)(NumberUtil.Val( AV22GridStateFilterValue.gxTpr_Value, "."));
					AV60TFPerdaVolume_To = (short)(NumberUtil.Val( AV22GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDALOJACONC") == 0 )
				{
					AV61TFPerdaLojaConc = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDALOJACONC_SEL") == 0 )
				{
					AV62TFPerdaLojaConc_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAMARCA_SEL") == 0 )
				{
					AV63TFPerdaMarca_SelsJson = AV22GridStateFilterValue.gxTpr_Value;
					AV64TFPerdaMarca_Sels.FromJSonString(AV63TFPerdaMarca_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAMODELOCONC") == 0 )
				{
					AV66TFPerdaModeloConc = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAMODELOCONC_SEL") == 0 )
				{
					AV67TFPerdaModeloConc_Sel = AV22GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAPRECOCONC") == 0 )
				{
					AV68TFPerdaPrecoConc = (double)(NumberUtil.Val( AV22GridStateFilterValue.gxTpr_Value, "."));
					AV69TFPerdaPrecoConc_To = (double)(NumberUtil.Val( AV22GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV22GridStateFilterValue.gxTpr_Name, "TFPERDAMOTIVOPERD_SEL") == 0 )
				{
					AV70TFPerdaMotivoPerd_SelsJson = AV22GridStateFilterValue.gxTpr_Value;
					AV71TFPerdaMotivoPerd_Sels.FromJSonString(AV70TFPerdaMotivoPerd_SelsJson, null);
				}
				AV114GXV5 = (int)(AV114GXV5+1);
			}
		}

		/// <summary>
		/// Writes one labelled row for each active filter, starting at AV13CellRow, and skips
		/// filters that are empty, zero or MinValue. Afterwards the row moves down two more,
		/// leaving a blank row before the headers.
		/// </summary>
		protected void S131( )
		{
			/* 'LOAD FILTERS TO PRINT' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18FilterFullText)) )
			{
				// wwp_exportwritefilter takes the row as a short by ref and may move it. The row
				// therefore goes through GXt_int2 and is copied back before the value cell is
				// written on it.
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Filter") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV18FilterFullText;
			}
			// The date range prints when either end is set. The unset end is still written as the
			// MinValue date.
			if ( ! ( (DateTime.MinValue==AV42TFPerdaData) && (DateTime.MinValue==AV43TFPerdaData_To) ) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Data") ;
				AV13CellRow = GXt_int2;
				GXt_dtime3 = DateTimeUtil.ResetTime( AV42TFPerdaData ) ;
				AV10ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Date = GXt_dtime3;
				GXt_int2 = (short)(AV13CellRow);
				// A range puts its lower value at FirstColumn+1, the label "Até" at FirstColumn+2
				// and the upper value at FirstColumn+3.
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn+2),  "Até") ;
				AV13CellRow = GXt_int2;
				GXt_dtime3 = DateTimeUtil.ResetTime( AV43TFPerdaData_To ) ;
				AV10ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+3, 1, 1).Date = GXt_dtime3;
			}
			// When a filter has both an exact selection and free text, only the selection is
			// printed. This follows the same _Sel-before-text order that the rest of the block
			// uses.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39TFPerdaUsuNom_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Consultor") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV39TFPerdaUsuNom_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38TFPerdaUsuNom)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Consultor") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV38TFPerdaUsuNom;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFPerdaCliente_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Cliente") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV41TFPerdaCliente_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TFPerdaCliente)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Cliente") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV40TFPerdaCliente;
				}
			}
			// The Revenda selections are joined into one cell. The first item clears the cell, and
			// each later item adds ", " before its description.
			if ( AV45TFPerdaRevenda_Sels.Count > 0 )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Revenda") ;
				AV13CellRow = GXt_int2;
				AV73i = 1;
				AV79GXV1 = 1;
				while ( AV79GXV1 <= AV45TFPerdaRevenda_Sels.Count )
				{
					AV46TFPerdaRevenda_Sel = AV45TFPerdaRevenda_Sels.GetNumeric(AV79GXV1);
					// AV73i counts the items already written. For two selections A and B, the cell
					// becomes "" then "descA" then "descA, " and finally "descA, descB".
					if ( AV73i == 1 )
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = "";
					}
					else
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text+", ";
					}
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text+gxdomainppriceempresa.getDescription(context,AV46TFPerdaRevenda_Sel);
					AV73i = (long)(AV73i+1);
					AV79GXV1 = (int)(AV79GXV1+1);
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TFProdutosCod_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Cod") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV48TFProdutosCod_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFProdutosCod)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Cod") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV47TFProdutosCod;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFProdutosAplicacao_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Aplicação") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV50TFProdutosAplicacao_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFProdutosAplicacao)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Aplicação") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV49TFProdutosAplicacao;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFProdutosMedida_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Medida") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV52TFProdutosMedida_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFProdutosMedida)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Medida") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV51TFProdutosMedida;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54TFProdutosGrupo_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Grupo") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV54TFProdutosGrupo_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53TFProdutosGrupo)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Grupo") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV53TFProdutosGrupo;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56TFProdutosDescricao_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Descrição") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV56TFProdutosDescricao_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TFProdutosDescricao)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Descrição") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV55TFProdutosDescricao;
				}
			}
			// A price range prints when either end is non-zero. A range from 0 to 0 is treated as
			// no filter.
			if ( (Convert.ToDouble(0)!=AV57TFPerdaPreco) || (Convert.ToDouble(0)!=AV58TFPerdaPreco_To) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Preço") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Number = AV57TFPerdaPreco;
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn+2),  "Até") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+3, 1, 1).Number = AV58TFPerdaPreco_To;
			}
			// The quantity range uses the same rule: at least one non-zero end makes it print.
			if ( (0!=AV59TFPerdaVolume) || (0!=AV60TFPerdaVolume_To) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Qtde. Perdida") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Number = AV59TFPerdaVolume;
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn+2),  "Até") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+3, 1, 1).Number = AV60TFPerdaVolume_To;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TFPerdaLojaConc_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Loja Conc.") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV62TFPerdaLojaConc_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFPerdaLojaConc)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Loja Conc.") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV61TFPerdaLojaConc;
				}
			}
			if ( AV64TFPerdaMarca_Sels.Count > 0 )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Marca") ;
				AV13CellRow = GXt_int2;
				AV73i = 1;
				AV80GXV2 = 1;
				while ( AV80GXV2 <= AV64TFPerdaMarca_Sels.Count )
				{
					AV65TFPerdaMarca_Sel = AV64TFPerdaMarca_Sels.GetString(AV80GXV2);
					if ( AV73i == 1 )
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = "";
					}
					else
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text+", ";
					}
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text+gxdomainmarca.getDescription(context,AV65TFPerdaMarca_Sel);
					AV73i = (long)(AV73i+1);
					AV80GXV2 = (int)(AV80GXV2+1);
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67TFPerdaModeloConc_Sel)) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Modelo Conc") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV67TFPerdaModeloConc_Sel;
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66TFPerdaModeloConc)) )
				{
					GXt_int2 = (short)(AV13CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Modelo Conc") ;
					AV13CellRow = GXt_int2;
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV66TFPerdaModeloConc;
				}
			}
			if ( (Convert.ToDouble(0)!=AV68TFPerdaPrecoConc) || (Convert.ToDouble(0)!=AV69TFPerdaPrecoConc_To) )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Preço Conc") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Number = AV68TFPerdaPrecoConc;
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn+2),  "Até") ;
				AV13CellRow = GXt_int2;
				AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+3, 1, 1).Number = AV69TFPerdaPrecoConc_To;
			}
			if ( AV71TFPerdaMotivoPerd_Sels.Count > 0 )
			{
				GXt_int2 = (short)(AV13CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV10ExcelDocument,  true, ref  GXt_int2,  (short)(AV14FirstColumn),  "Motivo") ;
				AV13CellRow = GXt_int2;
				AV73i = 1;
				AV81GXV3 = 1;
				while ( AV81GXV3 <= AV71TFPerdaMotivoPerd_Sels.Count )
				{
					AV72TFPerdaMotivoPerd_Sel = AV71TFPerdaMotivoPerd_Sels.GetString(AV81GXV3);
					if ( AV73i == 1 )
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = "";
					}
					else
					{
						AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text+", ";
					}
					AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text = AV10ExcelDocument.get_Cells(AV13CellRow, AV14FirstColumn+1, 1, 1).Text+gxdomainmotivoperda.getDescription(context,AV72TFPerdaMotivoPerd_Sel);
					AV73i = (long)(AV73i+1);
					AV81GXV3 = (int)(AV81GXV3+1);
				}
			}
			// Leaves one empty row between the filter block and the header row written by S141.
			AV13CellRow = (int)(AV13CellRow+2);
		}

		/// <summary>
		/// Picks the column selector and writes one bold, colored header cell for each visible
		/// column. It starts at AV14FirstColumn on the current row, using the same left-to-right
		/// packing as the data rows.
		/// </summary>
		protected void S141( )
		{
			/* 'DEFINE COLUMN HEADERS' Routine */
			AV31VisibleColumnCount = 0;
			// A selector kept in the session wins. Otherwise S151 builds the defaults and merges
			// in any saved user layout.
			if ( StringUtil.StrCmp(AV19Session.Get("PerdaWWColumnsSelector"), "") != 0 )
			{
				AV26ColumnsSelectorXML = AV19Session.Get("PerdaWWColumnsSelector");
				AV23ColumnsSelector.FromXml(AV26ColumnsSelectorXML, null, "WWPColumnsSelector", "PelneTra");
			}
			else
			{
				/* Execute user subroutine: 'ADD COLUMNS' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Visits every column in selector order. Hidden columns are skipped without consuming
			// a position, so header offsets match the ones S161 computes.
			AV82GXV4 = 1;
			while ( AV82GXV4 <= AV23ColumnsSelector.gxTpr_Columns.Count )
			{
				AV25ColumnsSelector_Column = (GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV23ColumnsSelector.gxTpr_Columns.Item(AV82GXV4));
				if ( AV25ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The header shows the display name, or the column name when the display name
					// is blank. The result goes through GetMessage for translation.
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV25ColumnsSelector_Column.gxTpr_Displayname)) ? AV25ColumnsSelector_Column.gxTpr_Columnname : AV25ColumnsSelector_Column.gxTpr_Displayname), "");
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Bold = 1;
					AV10ExcelDocument.get_Cells(AV13CellRow, (int)(AV14FirstColumn+AV31VisibleColumnCount), 1, 1).Color = 11;
					AV31VisibleColumnCount = (long)(AV31VisibleColumnCount+1);
				}
				AV82GXV4 = (int)(AV82GXV4+1);
			}
		}

		protected void S172( )
		{
			/* 'PRINT DATA COLUMNS' Routine */
		}

		protected void S182( )
		{
			/* 'PRINT DATA TABLE' Routine */
		}

		/// <summary>
		/// Ends every run. Open cursors are closed first, and connections are closed only when this
		/// instance created its own context.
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
		/// Resets every field to empty, zero, MinValue or a new object before a run. It also binds
		/// the one-element P00692 buffers to the data-store provider.
		/// </summary>
		public override void initialize( )
		{
			AV76sdtSessao = new SdtsdtSessao(context);
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			GXt_SdtsdtSessao1 = new SdtsdtSessao(context);
			AV10ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV18FilterFullText = "";
			AV42TFPerdaData = DateTime.MinValue;
			AV43TFPerdaData_To = DateTime.MinValue;
			AV39TFPerdaUsuNom_Sel = "";
			AV38TFPerdaUsuNom = "";
			AV41TFPerdaCliente_Sel = "";
			AV40TFPerdaCliente = "";
			AV45TFPerdaRevenda_Sels = new GxSimpleCollection<short>();
			AV48TFProdutosCod_Sel = "";
			AV47TFProdutosCod = "";
			AV50TFProdutosAplicacao_Sel = "";
			AV49TFProdutosAplicacao = "";
			AV52TFProdutosMedida_Sel = "";
			AV51TFProdutosMedida = "";
			AV54TFProdutosGrupo_Sel = "";
			AV53TFProdutosGrupo = "";
			AV56TFProdutosDescricao_Sel = "";
			AV55TFProdutosDescricao = "";
			AV62TFPerdaLojaConc_Sel = "";
			AV61TFPerdaLojaConc = "";
			AV64TFPerdaMarca_Sels = new GxSimpleCollection<string>();
			AV65TFPerdaMarca_Sel = "";
			AV67TFPerdaModeloConc_Sel = "";
			AV66TFPerdaModeloConc = "";
			AV71TFPerdaMotivoPerd_Sels = new GxSimpleCollection<string>();
			AV72TFPerdaMotivoPerd_Sel = "";
			AV19Session = context.GetSession();
			AV26ColumnsSelectorXML = "";
			AV23ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV25ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV84Perdawwds_1_filterfulltext = "";
			AV85Perdawwds_2_tfperdadata = DateTime.MinValue;
			AV86Perdawwds_3_tfperdadata_to = DateTime.MinValue;
			AV87Perdawwds_4_tfperdausunom = "";
			AV88Perdawwds_5_tfperdausunom_sel = "";
			AV89Perdawwds_6_tfperdacliente = "";
			AV90Perdawwds_7_tfperdacliente_sel = "";
			AV91Perdawwds_8_tfperdarevenda_sels = new GxSimpleCollection<short>();
			AV92Perdawwds_9_tfprodutoscod = "";
			AV93Perdawwds_10_tfprodutoscod_sel = "";
			AV94Perdawwds_11_tfprodutosaplicacao = "";
			AV95Perdawwds_12_tfprodutosaplicacao_sel = "";
			AV96Perdawwds_13_tfprodutosmedida = "";
			AV97Perdawwds_14_tfprodutosmedida_sel = "";
			AV98Perdawwds_15_tfprodutosgrupo = "";
			AV99Perdawwds_16_tfprodutosgrupo_sel = "";
			AV100Perdawwds_17_tfprodutosdescricao = "";
			AV101Perdawwds_18_tfprodutosdescricao_sel = "";
			AV106Perdawwds_23_tfperdalojaconc = "";
			AV107Perdawwds_24_tfperdalojaconc_sel = "";
			AV108Perdawwds_25_tfperdamarca_sels = new GxSimpleCollection<string>();
			AV109Perdawwds_26_tfperdamodeloconc = "";
			AV110Perdawwds_27_tfperdamodeloconc_sel = "";
			AV113Perdawwds_30_tfperdamotivoperd_sels = new GxSimpleCollection<string>();
			scmdbuf = "";
			lV84Perdawwds_1_filterfulltext = "";
			lV87Perdawwds_4_tfperdausunom = "";
			lV89Perdawwds_6_tfperdacliente = "";
			lV92Perdawwds_9_tfprodutoscod = "";
			lV94Perdawwds_11_tfprodutosaplicacao = "";
			lV96Perdawwds_13_tfprodutosmedida = "";
			lV98Perdawwds_15_tfprodutosgrupo = "";
			lV100Perdawwds_17_tfprodutosdescricao = "";
			lV106Perdawwds_23_tfperdalojaconc = "";
			lV109Perdawwds_26_tfperdamodeloconc = "";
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
			P00692_A135PerdaPrecoConc = new double[1] ;
			P00692_n135PerdaPrecoConc = new bool[] {false} ;
			P00692_A134PerdaModeloConc = new string[] {""} ;
			P00692_n134PerdaModeloConc = new bool[] {false} ;
			P00692_A132PerdaLojaConc = new string[] {""} ;
			P00692_n132PerdaLojaConc = new bool[] {false} ;
			P00692_A131PerdaVolume = new short[1] ;
			P00692_A130PerdaPreco = new double[1] ;
			P00692_A104ProdutosDescricao = new string[] {""} ;
			P00692_A103ProdutosGrupo = new string[] {""} ;
			P00692_A105ProdutosMedida = new string[] {""} ;
			P00692_A101ProdutosAplicacao = new string[] {""} ;
			P00692_A100ProdutosCod = new string[] {""} ;
			P00692_A126PerdaCliente = new string[] {""} ;
			P00692_n126PerdaCliente = new bool[] {false} ;
			P00692_A125PerdaUsuNom = new string[] {""} ;
			P00692_n125PerdaUsuNom = new bool[] {false} ;
			P00692_A127PerdaData = new DateTime[] {DateTime.MinValue} ;
			P00692_n127PerdaData = new bool[] {false} ;
			P00692_A136PerdaMotivoPerd = new string[] {""} ;
			P00692_n136PerdaMotivoPerd = new bool[] {false} ;
			P00692_A133PerdaMarca = new string[] {""} ;
			P00692_n133PerdaMarca = new bool[] {false} ;
			P00692_A128PerdaRevenda = new short[1] ;
			P00692_A129PerdaTexto = new string[] {""} ;
			P00692_A123PerdaGuid = new Guid[] {Guid.Empty} ;
			A129PerdaTexto = "";
			A123PerdaGuid = Guid.Empty;
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV27UserCustomValue = "";
			GXt_char4 = "";
			AV24ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV21GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV22GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			AV44TFPerdaRevenda_SelsJson = "";
			AV63TFPerdaMarca_SelsJson = "";
			AV70TFPerdaMotivoPerd_SelsJson = "";
			// The provider writes each fetched row into these arrays, in the order given here.
			// S161 reads each one back from index 0 after every fetch.
			pr_default = new DataStoreProvider(context, new perdawwexport__default(),
				new Object[][] {
					new Object[] {
					P00692_A135PerdaPrecoConc, P00692_n135PerdaPrecoConc, P00692_A134PerdaModeloConc, P00692_n134PerdaModeloConc, P00692_A132PerdaLojaConc, P00692_n132PerdaLojaConc, P00692_A131PerdaVolume, P00692_A130PerdaPreco, P00692_A104ProdutosDescricao, P00692_A103ProdutosGrupo,
					P00692_A105ProdutosMedida, P00692_A101ProdutosAplicacao, P00692_A100ProdutosCod, P00692_A126PerdaCliente, P00692_n126PerdaCliente, P00692_A125PerdaUsuNom, P00692_n125PerdaUsuNom, P00692_A127PerdaData, P00692_n127PerdaData, P00692_A136PerdaMotivoPerd,
					P00692_n136PerdaMotivoPerd, P00692_A133PerdaMarca, P00692_n133PerdaMarca, P00692_A128PerdaRevenda, P00692_A129PerdaTexto, P00692_A123PerdaGuid
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		string scmdbuf ;
		String aP0_Filename ;
		String aP1_ErrorMessage ;
		/// <summary>
		/// The workbook being built. S111 opens it, the later steps write cells into it, and S191
		/// saves and closes it.
		/// </summary>
		GeneXus.Office.ExcelDocumentI AV10ExcelDocument ;
		IGxSession AV19Session ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// Data-store provider for the single cursor, numbered 0, that S161 opens, reads and
		/// closes.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that receive each fetched column value. The matching n arrays hold
		/// the null flags for nullable columns.
		/// </summary>
		double[] P00692_A135PerdaPrecoConc ;
		bool[] P00692_n135PerdaPrecoConc ;
		string[] P00692_A134PerdaModeloConc ;
		bool[] P00692_n134PerdaModeloConc ;
		string[] P00692_A132PerdaLojaConc ;
		bool[] P00692_n132PerdaLojaConc ;
		short[] P00692_A131PerdaVolume ;
		double[] P00692_A130PerdaPreco ;
		string[] P00692_A104ProdutosDescricao ;
		string[] P00692_A103ProdutosGrupo ;
		string[] P00692_A105ProdutosMedida ;
		string[] P00692_A101ProdutosAplicacao ;
		string[] P00692_A100ProdutosCod ;
		string[] P00692_A126PerdaCliente ;
		bool[] P00692_n126PerdaCliente ;
		string[] P00692_A125PerdaUsuNom ;
		bool[] P00692_n125PerdaUsuNom ;
		DateTime[] P00692_A127PerdaData ;
		bool[] P00692_n127PerdaData ;
		string[] P00692_A136PerdaMotivoPerd ;
		bool[] P00692_n136PerdaMotivoPerd ;
		string[] P00692_A133PerdaMarca ;
		bool[] P00692_n133PerdaMarca ;
		short[] P00692_A128PerdaRevenda ;
		string[] P00692_A129PerdaTexto ;
		Guid[] P00692_A123PerdaGuid ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV21GridState ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV22GridStateFilterValue ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV23ColumnsSelector ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV24ColumnsSelectorAux ;
		GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV25ColumnsSelector_Column ;
		SdtsdtSessao AV76sdtSessao ;
		SdtsdtSessao GXt_SdtsdtSessao1 ;
		GeneXus.Utils.GxSimpleCollection<short> AV45TFPerdaRevenda_Sels ;
		GeneXus.Utils.GxSimpleCollection<short> AV91Perdawwds_8_tfperdarevenda_sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV64TFPerdaMarca_Sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV71TFPerdaMotivoPerd_Sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV108Perdawwds_25_tfperdamarca_sels ;
		GeneXus.Utils.GxSimpleCollection<string> AV113Perdawwds_30_tfperdamotivoperd_sels ;
		/// <summary>
		/// Set by a step to ask its callers to stop. Every caller checks it right after the call
		/// and returns without doing more work.
		/// </summary>
		bool returnInSub ;
		bool AV17OrderedDsc ;
		/// <summary>
		/// Null indicators copied from the cursor for each row. They are set alongside the value
		/// fields but are not consulted when cells are written.
		/// </summary>
		bool n135PerdaPrecoConc ;
		bool n134PerdaModeloConc ;
		bool n132PerdaLojaConc ;
		bool n126PerdaCliente ;
		bool n125PerdaUsuNom ;
		bool n127PerdaData ;
		bool n136PerdaMotivoPerd ;
		bool n133PerdaMarca ;
		short AV46TFPerdaRevenda_Sel ;
		short AV59TFPerdaVolume ;
		short AV60TFPerdaVolume_To ;
		/// <summary>
		/// Short temporary used to pass the row by ref to wwp_exportwritefilter, which takes a
		/// short.
		/// </summary>
		short GXt_int2 ;
		short AV104Perdawwds_21_tfperdavolume ;
		short AV105Perdawwds_22_tfperdavolume_to ;
		short A128PerdaRevenda ;
		short A131PerdaVolume ;
		short AV16OrderedBy ;
		/// <summary>
		/// The current sheet row, shared by S131, S141 and S161. Each step starts where the one
		/// before it left the row.
		/// </summary>
		int AV13CellRow ;
		/// <summary>
		/// The first sheet column, fixed at 1. Filter labels, headers and data cells are all placed
		/// relative to it.
		/// </summary>
		int AV14FirstColumn ;
		int AV15Random ;
		int AV79GXV1 ;
		int AV80GXV2 ;
		int AV81GXV3 ;
		int AV82GXV4 ;
		int AV91Perdawwds_8_tfperdarevenda_sels_Count ;
		int AV108Perdawwds_25_tfperdamarca_sels_Count ;
		int AV113Perdawwds_30_tfperdamotivoperd_sels_Count ;
		int AV114GXV5 ;
		/// <summary>
		/// Item counter used to decide whether ", " goes before the next description when
		/// selections are joined.
		/// </summary>
		long AV73i ;
		/// <summary>
		/// Offset of the next visible column from AV14FirstColumn. It is reset per header pass and
		/// per data row.
		/// </summary>
		long AV31VisibleColumnCount ;
		double AV57TFPerdaPreco ;
		double AV58TFPerdaPreco_To ;
		double AV68TFPerdaPrecoConc ;
		double AV69TFPerdaPrecoConc_To ;
		double AV102Perdawwds_19_tfperdapreco ;
		double AV103Perdawwds_20_tfperdapreco_to ;
		double AV111Perdawwds_28_tfperdaprecoconc ;
		double AV112Perdawwds_29_tfperdaprecoconc_to ;
		double A130PerdaPreco ;
		double A135PerdaPrecoConc ;
		string AV26ColumnsSelectorXML ;
		string AV27UserCustomValue ;
		string AV44TFPerdaRevenda_SelsJson ;
		string AV63TFPerdaMarca_SelsJson ;
		string AV70TFPerdaMotivoPerd_SelsJson ;
		string AV12ErrorMessage ;
		string AV11Filename ;
		string AV18FilterFullText ;
		string AV39TFPerdaUsuNom_Sel ;
		string AV38TFPerdaUsuNom ;
		string AV41TFPerdaCliente_Sel ;
		string AV40TFPerdaCliente ;
		string AV48TFProdutosCod_Sel ;
		string AV47TFProdutosCod ;
		string AV50TFProdutosAplicacao_Sel ;
		string AV49TFProdutosAplicacao ;
		string AV52TFProdutosMedida_Sel ;
		string AV51TFProdutosMedida ;
		string AV54TFProdutosGrupo_Sel ;
		string AV53TFProdutosGrupo ;
		string AV56TFProdutosDescricao_Sel ;
		string AV55TFProdutosDescricao ;
		string AV62TFPerdaLojaConc_Sel ;
		string AV61TFPerdaLojaConc ;
		string AV65TFPerdaMarca_Sel ;
		string AV67TFPerdaModeloConc_Sel ;
		string AV66TFPerdaModeloConc ;
		string AV72TFPerdaMotivoPerd_Sel ;
		/// <summary>
		/// Copies of the filters used only as query parameters. They are filled at the start of
		/// S161.
		/// </summary>
		string AV84Perdawwds_1_filterfulltext ;
		string AV87Perdawwds_4_tfperdausunom ;
		string AV88Perdawwds_5_tfperdausunom_sel ;
		string AV89Perdawwds_6_tfperdacliente ;
		string AV90Perdawwds_7_tfperdacliente_sel ;
		string AV92Perdawwds_9_tfprodutoscod ;
		string AV93Perdawwds_10_tfprodutoscod_sel ;
		string AV94Perdawwds_11_tfprodutosaplicacao ;
		string AV95Perdawwds_12_tfprodutosaplicacao_sel ;
		string AV96Perdawwds_13_tfprodutosmedida ;
		string AV97Perdawwds_14_tfprodutosmedida_sel ;
		string AV98Perdawwds_15_tfprodutosgrupo ;
		string AV99Perdawwds_16_tfprodutosgrupo_sel ;
		string AV100Perdawwds_17_tfprodutosdescricao ;
		string AV101Perdawwds_18_tfprodutosdescricao_sel ;
		string AV106Perdawwds_23_tfperdalojaconc ;
		string AV107Perdawwds_24_tfperdalojaconc_sel ;
		string AV109Perdawwds_26_tfperdamodeloconc ;
		string AV110Perdawwds_27_tfperdamodeloconc_sel ;
		/// <summary>
		/// LIKE patterns built from the text filters, with '%' added by Concat or PadR before the
		/// cursor runs.
		/// </summary>
		string lV84Perdawwds_1_filterfulltext ;
		string lV87Perdawwds_4_tfperdausunom ;
		string lV89Perdawwds_6_tfperdacliente ;
		string lV92Perdawwds_9_tfprodutoscod ;
		string lV94Perdawwds_11_tfprodutosaplicacao ;
		string lV96Perdawwds_13_tfprodutosmedida ;
		string lV98Perdawwds_15_tfprodutosgrupo ;
		string lV100Perdawwds_17_tfprodutosdescricao ;
		string lV106Perdawwds_23_tfperdalojaconc ;
		string lV109Perdawwds_26_tfperdamodeloconc ;
		/// <summary>
		/// Fields of the current row, refreshed from the P00692 buffers on each pass of the read
		/// loop.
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
		string GXt_char4 ;
		Guid A123PerdaGuid ;
		DateTime GXt_dtime3 ;
		DateTime AV42TFPerdaData ;
		DateTime AV43TFPerdaData_To ;
		DateTime AV85Perdawwds_2_tfperdadata ;
		DateTime AV86Perdawwds_3_tfperdadata_to ;
		DateTime A127PerdaData ;
	}

}
