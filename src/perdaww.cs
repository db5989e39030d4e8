/*
 * Serves a paged web list captioned "Perdas", with sortable column headers, per-column filters, a
 * full-text search box, a column chooser, named saved filters, and spreadsheet and report export.
 * webExecute drives each request. A POST reads the page state back from hidden fields through
 * STRUP200 and dispatches the posted event in EVT202. Any other method runs the Start event, which
 * on GET restores the saved grid state. WS202 then renders the page, and WB200 loads the grid
 * through RF202 when no event already did; RF202 runs the Refresh event, counts matching rows with
 * cursor H00203 and reads one page with cursor H00202, calling the Load event per row. Filter,
 * sort and paging values are shared fields that survive between requests in hidden form fields, in
 * the session and in the saved grid state.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class perdaww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds a page that owns its context. It creates the context, loads the data stores and
		/// binds the "Default" one, and sets IsMain so cleanup closes the connections at the end of
		/// the request. The default theme is set here, not in the other constructor.
		/// </summary>
		public perdaww( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Builds a page on a caller's context. IsMain is false, so cleanup leaves that context's
		/// connections open for the caller. No data stores are loaded and no theme is set here; the
		/// "Default" store is taken from the context as given.
		/// </summary>
		public perdaww( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Handles one HTTP request end to end. initialize_properties runs first because STRUP200
		/// reads the search box through edtavFilterfulltext_Internalname, which
		/// init_default_properties sets, and the paging functions use subGrid_Rows, which is set
		/// there to 10. A POST restores state and runs the posted event; any other method runs
		/// START202. The page is then written unless the context reports a pending redirect, and
		/// cleanup runs last in both cases.
		/// </summary>
		public override void webExecute( )
		{
			initialize_properties( ) ;
			gxfirstwebparm = GetFirstPar( "gxfirstwebparm");
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The method is compared exactly, so only "POST" takes the event path. On that path
			// the Start event does not run, so E12202's column selector setup and grid state load
			// happen only on non-POST requests. Later posts rely on the hidden fields and the
			// session instead.
			if ( StringUtil.StrCmp(AV7HTTPRequest.Method, "POST") == 0 )
			{
				/* A posted event: the state comes back in the form, then the event runs. */
				STRUP200( ) ;
				EVT202( ) ;
			}
			else
			{
				START202( ) ;
			}
			// When a redirect is pending, no HTML is written. WS202, and with it WB200 and RF202,
			// are skipped, so no grid query runs on that request.
			if ( ! context.WillRedirect( ) )
			{
				WS202( ) ;
			}
			// cleanup flushes the output and, for a page built by the default constructor, closes
			// the database connections.
			cleanup();
		}

		/// <summary>
		/// Entry point for non-POST requests. before_start_formulas runs first, then the Start
		/// event E12202 sets up the session, the column selector and the saved grid state.
		/// </summary>
		protected void START202( )
		{
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			E12202 ();
		}

		/// <summary>
		/// Rebuilds the page state from a posted form before EVT202 runs the event. The session
		/// user is fetched again, then each hidden field that SendCloseFormHiddens wrote on the
		/// previous render is read back under the same name and in a matching format. The names and
		/// formats on both sides must change together. The column selector is not read here; S152
		/// restores it from the session during the refresh.
		/// </summary>
		protected void STRUP200( )
		{
			before_start_formulas( ) ;
			/* The signed-in user is read from the session on every request, never from the form. */
			GXt_SdtsdtSessao1 = AV97sdtSessao;
			new getsessaoweb(context ).execute( out  GXt_SdtsdtSessao1) ;
			AV97sdtSessao = GXt_SdtsdtSessao1;
			/* Read saved values. */
			AV12OrderedBy = (short)(NumberUtil.Val( cgiGet( "vORDEREDBY"), "."));
			AV13OrderedDsc = StringUtil.StrToBool( cgiGet( "vORDEREDDSC"));
			AV25ManageFiltersExecutionStep = (short)(NumberUtil.Val( cgiGet( "vMANAGEFILTERSEXECUTIONSTEP"), "."));
			// Dates are parsed with format 2, the same code DToC uses when writing them with "/"
			// separators, so a date passes between requests unchanged.
			AV40TFPerdaData = context.localUtil.CToD( cgiGet( "vTFPERDADATA"), 2);
			AV41TFPerdaData_To = context.localUtil.CToD( cgiGet( "vTFPERDADATA_TO"), 2);
			AV34TFPerdaUsuNom = cgiGet( "vTFPERDAUSUNOM");
			AV35TFPerdaUsuNom_Sel = cgiGet( "vTFPERDAUSUNOM_SEL");
			AV37TFPerdaCliente = cgiGet( "vTFPERDACLIENTE");
			AV38TFPerdaCliente_Sel = cgiGet( "vTFPERDACLIENTE_SEL");
			// The multi-select filters travel as JSON arrays written by ToJSonString in
			// SendCloseFormHiddens. An array such as [1,3] fills the short collection with 1 and
			// 3.
			AV46TFPerdaRevenda_Sels.FromJSonString(cgiGet( "vTFPERDAREVENDA_SELS"), null);
			AV48TFProdutosCod = cgiGet( "vTFPRODUTOSCOD");
			AV49TFProdutosCod_Sel = cgiGet( "vTFPRODUTOSCOD_SEL");
			AV51TFProdutosAplicacao = cgiGet( "vTFPRODUTOSAPLICACAO");
			AV52TFProdutosAplicacao_Sel = cgiGet( "vTFPRODUTOSAPLICACAO_SEL");
			AV54TFProdutosMedida = cgiGet( "vTFPRODUTOSMEDIDA");
			AV55TFProdutosMedida_Sel = cgiGet( "vTFPRODUTOSMEDIDA_SEL");
			AV57TFProdutosGrupo = cgiGet( "vTFPRODUTOSGRUPO");
			AV58TFProdutosGrupo_Sel = cgiGet( "vTFPRODUTOSGRUPO_SEL");
			AV60TFProdutosDescricao = cgiGet( "vTFPRODUTOSDESCRICAO");
			AV61TFProdutosDescricao_Sel = cgiGet( "vTFPRODUTOSDESCRICAO_SEL");
			AV63TFPerdaPreco = (double)(NumberUtil.Val( cgiGet( "vTFPERDAPRECO"), "."));
			AV64TFPerdaPreco_To = (double)(NumberUtil.Val( cgiGet( "vTFPERDAPRECO_TO"), "."));
			AV66TFPerdaVolume = (short)(NumberUtil.Val( cgiGet( "vTFPERDAVOLUME"), "."));
			AV67TFPerdaVolume_To = (short)(NumberUtil.Val( cgiGet( "vTFPERDAVOLUME_TO"), "."));
			AV69TFPerdaLojaConc = cgiGet( "vTFPERDALOJACONC");
			AV70TFPerdaLojaConc_Sel = cgiGet( "vTFPERDALOJACONC_SEL");
			AV73TFPerdaMarca_Sels.FromJSonString(cgiGet( "vTFPERDAMARCA_SELS"), null);
			AV75TFPerdaModeloConc = cgiGet( "vTFPERDAMODELOCONC");
			AV76TFPerdaModeloConc_Sel = cgiGet( "vTFPERDAMODELOCONC_SEL");
			AV78TFPerdaPrecoConc = (double)(NumberUtil.Val( cgiGet( "vTFPERDAPRECOCONC"), "."));
			AV79TFPerdaPrecoConc_To = (double)(NumberUtil.Val( cgiGet( "vTFPERDAPRECOCONC_TO"), "."));
			AV82TFPerdaMotivoPerd_Sels.FromJSonString(cgiGet( "vTFPERDAMOTIVOPERD_SELS"), null);
			// Paging state. GRID_nFirstRecordOnPage is the zero-based offset of the page's first
			// row, and GRID_nEOF is the end flag that RF202 set on the previous render and
			// send_integrity_footer_hashes wrote.
			GRID_nFirstRecordOnPage = (long)(NumberUtil.Val( cgiGet( "GRID_nFirstRecordOnPage"), "."));
			GRID_nEOF = (short)(NumberUtil.Val( cgiGet( "GRID_nEOF"), "."));
			// These are the client controls' outputs for the posted event: the page picked in the
			// pagination bar, the option key, column and texts chosen in the column header menu,
			// the chosen columns, and the saved-filter option. E13202, E14202, E19202 and E20202
			// read them.
			Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
			Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
			Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
			Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
			Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
			Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
			Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
			Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
			/* Read variables values. */
			AV15FilterFullText = cgiGet( edtavFilterfulltext_Internalname);
			/* Check if conditions changed and reset current page numbers */
			if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTERFULLTEXT"), AV15FilterFullText) != 0 )
			{
				// Example: the box held "abc" when the page was drawn and now holds "abcd". The
				// strings differ, so the offset drops to 0 and the refresh shows the first page of
				// the new result, not an offset that may lie past its end.
				GRID_nFirstRecordOnPage = 0;
			}
		}

		/// <summary>
		/// Dispatches the posted event by name to its handler. The quoted names are the button
		/// events stored in bttBtnexport_Jsonclick and bttBtnexportreport_Jsonclick.
		/// </summary>
		protected void EVT202( )
		{
			// The name is upper-cased before comparison, so "Ddo_grid.OnOptionClicked" becomes
			// "DDO_GRID.ONOPTIONCLICKED" and matches its branch.
			sEvt = StringUtil.Upper( cgiGet( "_EventName"));
			EvtGridId = cgiGet( "_EventGridId");
			EvtRowId = cgiGet( "_EventRowId");
			if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
			{
				/* Execute user event: Gridpaginationbar.Changepage */
				E13202 ();
			}
			else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
			{
				/* Execute user event: Ddo_grid.Onoptionclicked */
				E14202 ();
			}
			else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
			{
				/* Execute user event: 'DoExport' */
				E15202 ();
			}
			else if ( StringUtil.StrCmp(sEvt, "'DOEXPORTREPORT'") == 0 )
			{
				/* Execute user event: 'DoExportReport' */
				E16202 ();
			}
			else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
			{
				/* Execute user event: Ddo_gridcolumnsselector.Oncolumnschanged */
				E19202 ();
			}
			else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
			{
				/* Execute user event: Ddo_managefilters.Onoptionclicked */
				E20202 ();
			}
			/* Any other event (REFRESH, Enter in the full text field) only refreshes the grid. */
		}

		/// <summary>
		/// Writes the response: headers with the form caption, a form that posts back to
		/// perdaww.aspx, the body from WB200, then the hidden fields. The hidden fields come after
		/// WB200 because WB200 may run RF202, which sets GRID_nEOF. Writing them earlier would send
		/// the values from before the load.
		/// </summary>
		protected void WS202( )
		{
			GxWebStd.gx_html_headers( context, Form.Caption);
			GxWebStd.gx_form_open( context, formatLink("perdaww.aspx"));
			WB200( ) ;
			SendCloseFormHiddens( ) ;
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_form_close( context);
		}

		/// <summary>
		/// Writes the page body. The grid is loaded first when no event loaded it, so the
		/// pagination bar further down can use the record count and offset that RF202 leaves
		/// behind. The order of the user controls and grid columns here is the order in which they
		/// appear on the page.
		/// </summary>
		protected void WB200( )
		{
			if ( nGXsfl_43_Loaded == 0 )
			{
				/* The grid was not loaded by the event: load it now (Refresh, then Load per row). */
				GRID_nCurrentRecord = 0;
				RF202( ) ;
			}
			GxWebStd.gx_div_start( context, divLayoutmaintable_Internalname, "Section");
			/* User Defined Control */
			ucDvpanel_tableheader.SetProperty("Title", Dvpanel_tableheader_Title);
			ucDvpanel_tableheader.Render(context, "dvelop.gxbootstrap.panel_al", Dvpanel_tableheader_Internalname, "DVPANEL_TABLEHEADERContainer");
			GxWebStd.gx_msg_list( context);
			GxWebStd.gx_div_start( context, divTableactions_Internalname, "TableActions");
			GxWebStd.gx_button_ctrl( context, bttBtnexport_Internalname, "Excel", bttBtnexport_Jsonclick, 1, "ButtonExcel");
			GxWebStd.gx_button_ctrl( context, bttBtnexportreport_Internalname, "PDF", bttBtnexportreport_Jsonclick, 1, "ButtonExcel");
			GxWebStd.gx_button_ctrl( context, bttBtneditcolumns_Internalname, "Selecionar colunas", bttBtneditcolumns_Jsonclick, bttBtneditcolumns_Enabled, "ButtonColumns");
			/* User Defined Control */
			ucDdo_managefilters.SetProperty("Caption", Ddo_managefilters_Caption);
			// The saved-filter options come from S162, which the Refresh event runs inside RF202;
			// RF202 has run by this point on either path through WB200.
			ucDdo_managefilters.SetProperty("Dropdownoptionsdata", AV23ManageFiltersData.ToJSonString(false));
			ucDdo_managefilters.Render(context, "dvelop.gxbootstrap.ddoregular", Ddo_managefilters_Internalname, "DDO_MANAGEFILTERSContainer");
			// The search box is written under vFILTERFULLTEXT, the name STRUP200 reads on the next
			// post. The hidden GXH_vFILTERFULLTEXT written later keeps the drawn text for the
			// change check there.
			GxWebStd.gx_single_line_edit( context, edtavFilterfulltext_Internalname, AV15FilterFullText, edtavFilterfulltext_Enabled, "Filter", "Pesquisar");
			GxWebStd.gx_div_end( context);
			/* User Defined Control */
			ucDdo_grid.SetProperty("Caption", Ddo_grid_Caption);
			ucDdo_grid.SetProperty("Columnids", Ddo_grid_Columnids);
			ucDdo_grid.SetProperty("Columnssortvalues", Ddo_grid_Columnssortvalues);
			ucDdo_grid.SetProperty("Includefilter", Ddo_grid_Includefilter);
			ucDdo_grid.SetProperty("Filtertype", Ddo_grid_Filtertype);
			ucDdo_grid.SetProperty("Filterisrange", Ddo_grid_Filterisrange);
			ucDdo_grid.SetProperty("Includedatalist", Ddo_grid_Includedatalist);
			ucDdo_grid.SetProperty("Datalisttype", Ddo_grid_Datalisttype);
			ucDdo_grid.SetProperty("Allowmultipleselection", Ddo_grid_Allowmultipleselection);
			ucDdo_grid.SetProperty("Datalistfixedvalues", Ddo_grid_Datalistfixedvalues);
			ucDdo_grid.SetProperty("Filteredtext_set", Ddo_grid_Filteredtext_set);
			ucDdo_grid.SetProperty("Filteredtextto_set", Ddo_grid_Filteredtextto_set);
			ucDdo_grid.SetProperty("Selectedvalue_set", Ddo_grid_Selectedvalue_set);
			// Sortedstatus, built by S142 as "order:ASC" or "order:DSC", tells the header menu
			// which sort is current.
			ucDdo_grid.SetProperty("Sortedstatus", Ddo_grid_Sortedstatus);
			ucDdo_grid.Render(context, "dvelop.gxbootstrap.ddogridtitlesettingsm", Ddo_grid_Internalname, "DDO_GRIDContainer");
			/*  Grid Control  */
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "");
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "");
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "");
			GridContainer.AddColumnProperties(GridColumn);
			// The sixteen data columns follow in Columnids order. Each has Visible set to "1" or
			// "0" from the flags that S152 derives from the column selector. This column order
			// must stay in step with sendrow_432, S112 and the Ddo_grid strings.
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Data");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaData_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Consultor");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaUsuNom_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Cliente");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaCliente_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Revenda");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(cmbPerdaRevenda_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Cod");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtProdutosCod_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Aplicação");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtProdutosAplicacao_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Medida");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtProdutosMedida_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Grupo");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtProdutosGrupo_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Descrição");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtProdutosDescricao_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Preço");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaPreco_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Qtde. Perdida");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaVolume_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Loja Conc.");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaLojaConc_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Marca");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(cmbPerdaMarca_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Modelo Conc");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaModeloConc_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Preço Conc");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(edtPerdaPrecoConc_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridColumn = new GXWebColumn();
			GridColumn.AddObjectProperty("Title", "Motivo");
			GridColumn.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(cmbPerdaMotivoPerd_Visible), 5, 0));
			GridContainer.AddColumnProperties(GridColumn);
			GridContainer.Render(context, subGrid_Internalname, "Grid");
			/* User Defined Control */
			ucGridpaginationbar.SetProperty("Class", Gridpaginationbar_Class);
			ucGridpaginationbar.SetProperty("Previous", Gridpaginationbar_Previous);
			ucGridpaginationbar.SetProperty("Next", Gridpaginationbar_Next);
			ucGridpaginationbar.SetProperty("Last", Gridpaginationbar_Last);
			ucGridpaginationbar.SetProperty("Caption", Gridpaginationbar_Caption);
			ucGridpaginationbar.SetProperty("Emptygridcaption", Gridpaginationbar_Emptygridcaption);
			// Current page and page count are computed from GRID_nFirstRecordOnPage and
			// GRID_nRecordCount after the load above. With 10 rows per page, offset 20 and 25
			// matching rows, the bar shows page 3 of 3.
			ucGridpaginationbar.SetProperty("Currentpage", subGrid_fnc_Currentpage( ));
			ucGridpaginationbar.SetProperty("Pagecount", subGrid_fnc_Pagecount( ));
			ucGridpaginationbar.Render(context, "dvelop.dvpaginationbar", Gridpaginationbar_Internalname, "GRIDPAGINATIONBARContainer");
			/* User Defined Control */
			ucDdo_gridcolumnsselector.SetProperty("Caption", Ddo_gridcolumnsselector_Caption);
			// Buttonid links the column chooser to the "Selecionar colunas" button rendered above.
			// Its values are the selector JSON that S152 stored.
			ucDdo_gridcolumnsselector.SetProperty("Buttonid", bttBtneditcolumns_Internalname);
			ucDdo_gridcolumnsselector.SetProperty("Columnsselectorvalues", Ddo_gridcolumnsselector_Columnsselectorvalues);
			ucDdo_gridcolumnsselector.Render(context, "dvelop.gxbootstrap.ddogridcolumnsselector", Ddo_gridcolumnsselector_Internalname, "DDO_GRIDCOLUMNSSELECTORContainer");
			/* User Defined Control */
			ucInnewwindow1.Render(context, "innewwindow", Innewwindow1_Internalname, "INNEWWINDOW1Container");
			GxWebStd.gx_div_end( context);
		}

		/// <summary>
		/// Writes the filter, sort and paging state into hidden fields so STRUP200 can rebuild it
		/// on the next post. Each name and format must match its read in STRUP200. Most text is
		/// right-trimmed, numbers are left-trimmed fixed-width strings with "." as the decimal
		/// point, dates use format 2 with "/", and multi-selects are JSON arrays.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// Holds the search text as drawn. On the next post STRUP200 compares it with the
			// posted box to decide whether to return to the first page.
			GxWebStd.gx_hidden_field( context, "GXH_vFILTERFULLTEXT", StringUtil.RTrim( AV15FilterFullText));
			GxWebStd.gx_hidden_field( context, "vORDEREDBY", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12OrderedBy), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vORDEREDDSC", StringUtil.BoolToStr( AV13OrderedDsc));
			// The manage-filters step is written with one digit. E20202 sets it to 1 while it
			// applies a saved filter and back to 0 afterwards.
			GxWebStd.gx_hidden_field( context, "vMANAGEFILTERSEXECUTIONSTEP", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25ManageFiltersExecutionStep), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vTFPERDADATA", context.localUtil.DToC( AV40TFPerdaData, 2, "/"));
			GxWebStd.gx_hidden_field( context, "vTFPERDADATA_TO", context.localUtil.DToC( AV41TFPerdaData_To, 2, "/"));
			GxWebStd.gx_hidden_field( context, "vTFPERDAUSUNOM", StringUtil.RTrim( AV34TFPerdaUsuNom));
			GxWebStd.gx_hidden_field( context, "vTFPERDAUSUNOM_SEL", StringUtil.RTrim( AV35TFPerdaUsuNom_Sel));
			GxWebStd.gx_hidden_field( context, "vTFPERDACLIENTE", StringUtil.RTrim( AV37TFPerdaCliente));
			GxWebStd.gx_hidden_field( context, "vTFPERDACLIENTE_SEL", StringUtil.RTrim( AV38TFPerdaCliente_Sel));
			GxWebStd.gx_hidden_field( context, "vTFPERDAREVENDA_SELS", AV46TFPerdaRevenda_Sels.ToJSonString(false));
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSCOD", StringUtil.RTrim( AV48TFProdutosCod));
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSCOD_SEL", StringUtil.RTrim( AV49TFProdutosCod_Sel));
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSAPLICACAO", StringUtil.RTrim( AV51TFProdutosAplicacao));
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSAPLICACAO_SEL", StringUtil.RTrim( AV52TFProdutosAplicacao_Sel));
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSMEDIDA", StringUtil.RTrim( AV54TFProdutosMedida));
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSMEDIDA_SEL", StringUtil.RTrim( AV55TFProdutosMedida_Sel));
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSGRUPO", AV57TFProdutosGrupo);
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSGRUPO_SEL", AV58TFProdutosGrupo_Sel);
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSDESCRICAO", AV60TFProdutosDescricao);
			GxWebStd.gx_hidden_field( context, "vTFPRODUTOSDESCRICAO_SEL", AV61TFProdutosDescricao_Sel);
			// Prices use 12 digits with 2 decimals and a "." point, so 1234.5 is written as
			// "1234.50" and Val reads it back as 1234.5.
			GxWebStd.gx_hidden_field( context, "vTFPERDAPRECO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63TFPerdaPreco), 12, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "vTFPERDAPRECO_TO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64TFPerdaPreco_To), 12, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "vTFPERDAVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66TFPerdaVolume), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vTFPERDAVOLUME_TO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67TFPerdaVolume_To), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "vTFPERDALOJACONC", StringUtil.RTrim( AV69TFPerdaLojaConc));
			GxWebStd.gx_hidden_field( context, "vTFPERDALOJACONC_SEL", StringUtil.RTrim( AV70TFPerdaLojaConc_Sel));
			GxWebStd.gx_hidden_field( context, "vTFPERDAMARCA_SELS", AV73TFPerdaMarca_Sels.ToJSonString(false));
			GxWebStd.gx_hidden_field( context, "vTFPERDAMODELOCONC", StringUtil.RTrim( AV75TFPerdaModeloConc));
			GxWebStd.gx_hidden_field( context, "vTFPERDAMODELOCONC_SEL", StringUtil.RTrim( AV76TFPerdaModeloConc_Sel));
			GxWebStd.gx_hidden_field( context, "vTFPERDAPRECOCONC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78TFPerdaPrecoConc), 12, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "vTFPERDAPRECOCONC_TO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79TFPerdaPrecoConc_To), 12, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "vTFPERDAMOTIVOPERD_SELS", AV82TFPerdaMotivoPerd_Sels.ToJSonString(false));
			// The offset written is the one this render loaded with. The next post therefore
			// resumes on the same page unless the search text has changed.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
		}

		/// <summary>
		/// Writes the program name and the end-of-data flag. gxgrGrid_refresh and subgrid_firstpage
		/// call it again after a refresh, so the flag sent matches the newly loaded rows.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV100Pgmname));
			GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
		}

		/// <summary>
		/// Reloads the grid on behalf of an event and resends the footer fields.
		/// GRID_nCurrentRecord must be zeroed first, because RF202's page loop stops when that
		/// counter reaches the rows per page.
		/// </summary>
		protected void gxgrGrid_refresh( int subGrid_Rows ,
										 string AV15FilterFullText ,
										 SdtsdtSessao AV97sdtSessao ,
										 short AV25ManageFiltersExecutionStep ,
										 GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV20ColumnsSelector ,
										 DateTime AV40TFPerdaData ,
										 DateTime AV41TFPerdaData_To ,
										 string AV34TFPerdaUsuNom ,
										 string AV35TFPerdaUsuNom_Sel ,
										 string AV37TFPerdaCliente ,
										 string AV38TFPerdaCliente_Sel ,
										 GxSimpleCollection<short> AV46TFPerdaRevenda_Sels ,
										 string AV48TFProdutosCod ,
										 string AV49TFProdutosCod_Sel ,
										 string AV51TFProdutosAplicacao ,
										 string AV52TFProdutosAplicacao_Sel ,
										 string AV54TFProdutosMedida ,
										 string AV55TFProdutosMedida_Sel ,
										 string AV57TFProdutosGrupo ,
										 string AV58TFProdutosGrupo_Sel ,
										 string AV60TFProdutosDescricao ,
										 string AV61TFProdutosDescricao_Sel ,
										 double AV63TFPerdaPreco ,
										 double AV64TFPerdaPreco_To ,
										 short AV66TFPerdaVolume ,
										 short AV67TFPerdaVolume_To ,
										 string AV69TFPerdaLojaConc ,
										 string AV70TFPerdaLojaConc_Sel ,
										 GxSimpleCollection<string> AV73TFPerdaMarca_Sels ,
										 string AV75TFPerdaModeloConc ,
										 string AV76TFPerdaModeloConc_Sel ,
										 double AV78TFPerdaPrecoConc ,
										 double AV79TFPerdaPrecoConc_To ,
										 GxSimpleCollection<string> AV82TFPerdaMotivoPerd_Sels ,
										 string AV100Pgmname ,
										 short AV12OrderedBy ,
										 bool AV13OrderedDsc )
		{
			/* The arguments are the page's own variables, which RF202 reads. */
			GRID_nCurrentRecord = 0;
			RF202( ) ;
			send_integrity_footer_hashes( ) ;
		}

		/// <summary>
		/// Loads one page of rows into GridContainer. The Refresh event runs first, so the grid
		/// state is saved and the column menu, column chooser and saved-filter list are set up from
		/// the current filters. The filters are then copied into the Perdawwds fields, the total is
		/// counted, and up to one page is read, with the Load event adding each row. It ends by
		/// setting the end flag and marking the grid as loaded.
		/// </summary>
		protected void RF202( )
		{
			// Clearing the rows and restarting the row index at 1 keeps a second load in the same
			// request from appending to the first. It also makes the row control names start again
			// at 0001.
			GridContainer.ClearRows( ) ;
			bGXsfl_43_Refreshing = true;
			nGXsfl_43_idx = 1;
			/* Execute user event: Refresh */
			E17202 ();
			// The filter values the cursors take are these copies, not the AV filter fields; the
			// session user and the sort fields are passed directly. A filter added to the page
			// must therefore be copied here and passed to both cursors.
			AV101Perdawwds_1_filterfulltext = AV15FilterFullText;
			AV102Perdawwds_2_tfperdadata = AV40TFPerdaData;
			AV103Perdawwds_3_tfperdadata_to = AV41TFPerdaData_To;
			AV104Perdawwds_4_tfperdausunom = AV34TFPerdaUsuNom;
			AV105Perdawwds_5_tfperdausunom_sel = AV35TFPerdaUsuNom_Sel;
			AV106Perdawwds_6_tfperdacliente = AV37TFPerdaCliente;
			AV107Perdawwds_7_tfperdacliente_sel = AV38TFPerdaCliente_Sel;
			AV108Perdawwds_8_tfperdarevenda_sels = AV46TFPerdaRevenda_Sels;
			AV109Perdawwds_9_tfprodutoscod = AV48TFProdutosCod;
			AV110Perdawwds_10_tfprodutoscod_sel = AV49TFProdutosCod_Sel;
			AV111Perdawwds_11_tfprodutosaplicacao = AV51TFProdutosAplicacao;
			AV112Perdawwds_12_tfprodutosaplicacao_sel = AV52TFProdutosAplicacao_Sel;
			AV113Perdawwds_13_tfprodutosmedida = AV54TFProdutosMedida;
			AV114Perdawwds_14_tfprodutosmedida_sel = AV55TFProdutosMedida_Sel;
			AV115Perdawwds_15_tfprodutosgrupo = AV57TFProdutosGrupo;
			AV116Perdawwds_16_tfprodutosgrupo_sel = AV58TFProdutosGrupo_Sel;
			AV117Perdawwds_17_tfprodutosdescricao = AV60TFProdutosDescricao;
			AV118Perdawwds_18_tfprodutosdescricao_sel = AV61TFProdutosDescricao_Sel;
			AV119Perdawwds_19_tfperdapreco = AV63TFPerdaPreco;
			AV120Perdawwds_20_tfperdapreco_to = AV64TFPerdaPreco_To;
			AV121Perdawwds_21_tfperdavolume = AV66TFPerdaVolume;
			AV122Perdawwds_22_tfperdavolume_to = AV67TFPerdaVolume_To;
			AV123Perdawwds_23_tfperdalojaconc = AV69TFPerdaLojaConc;
			AV124Perdawwds_24_tfperdalojaconc_sel = AV70TFPerdaLojaConc_Sel;
			AV125Perdawwds_25_tfperdamarca_sels = AV73TFPerdaMarca_Sels;
			AV126Perdawwds_26_tfperdamodeloconc = AV75TFPerdaModeloConc;
			AV127Perdawwds_27_tfperdamodeloconc_sel = AV76TFPerdaModeloConc_Sel;
			AV128Perdawwds_28_tfperdaprecoconc = AV78TFPerdaPrecoConc;
			AV129Perdawwds_29_tfperdaprecoconc_to = AV79TFPerdaPrecoConc_To;
			AV130Perdawwds_30_tfperdamotivoperd_sels = AV82TFPerdaMotivoPerd_Sels;
			/* The count also sets the lV patterns that cursor H00202 takes. */
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// Paging bounds. GXPagingFrom2 is the offset of the first row, and GXPagingTo2 is one
			// more than a page. With 10 rows per page and offset 20, the values are 20 and 11.
			GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
			GXPagingTo2 = (int)(subGrid_fnc_Recordsperpage( )+1);
			// dynParam gives cursor 0 a type code per entry along with: the filter values, the
			// sizes of the three multi-select collections, the current row's column fields and the
			// sort choice. subGrid_fnc_Recordcount passes the identical list to cursor 1. A change
			// to one list must also be made to the other, or the page count and the rows shown
			// would follow different conditions.
			pr_default.dynParam(0, new Object[]{ new Object[]{
											 A128PerdaRevenda ,
											 AV108Perdawwds_8_tfperdarevenda_sels ,
											 A133PerdaMarca ,
											 AV125Perdawwds_25_tfperdamarca_sels ,
											 A136PerdaMotivoPerd ,
											 AV130Perdawwds_30_tfperdamotivoperd_sels ,
											 AV101Perdawwds_1_filterfulltext ,
											 AV102Perdawwds_2_tfperdadata ,
											 AV103Perdawwds_3_tfperdadata_to ,
											 AV105Perdawwds_5_tfperdausunom_sel ,
											 AV104Perdawwds_4_tfperdausunom ,
											 AV107Perdawwds_7_tfperdacliente_sel ,
											 AV106Perdawwds_6_tfperdacliente ,
											 AV108Perdawwds_8_tfperdarevenda_sels.Count ,
											 AV110Perdawwds_10_tfprodutoscod_sel ,
											 AV109Perdawwds_9_tfprodutoscod ,
											 AV112Perdawwds_12_tfprodutosaplicacao_sel ,
											 AV111Perdawwds_11_tfprodutosaplicacao ,
											 AV114Perdawwds_14_tfprodutosmedida_sel ,
											 AV113Perdawwds_13_tfprodutosmedida ,
											 AV116Perdawwds_16_tfprodutosgrupo_sel ,
											 AV115Perdawwds_15_tfprodutosgrupo ,
											 AV118Perdawwds_18_tfprodutosdescricao_sel ,
											 AV117Perdawwds_17_tfprodutosdescricao ,
											 AV119Perdawwds_19_tfperdapreco ,
											 AV120Perdawwds_20_tfperdapreco_to ,
											 AV121Perdawwds_21_tfperdavolume ,
											 AV122Perdawwds_22_tfperdavolume_to ,
											 AV124Perdawwds_24_tfperdalojaconc_sel ,
											 AV123Perdawwds_23_tfperdalojaconc ,
											 AV125Perdawwds_25_tfperdamarca_sels.Count ,
											 AV127Perdawwds_27_tfperdamodeloconc_sel ,
											 AV126Perdawwds_26_tfperdamodeloconc ,
											 AV128Perdawwds_28_tfperdaprecoconc ,
											 AV129Perdawwds_29_tfperdaprecoconc_to ,
											 AV130Perdawwds_30_tfperdamotivoperd_sels.Count ,
											 AV97sdtSessao.gxTpr_Usuario ,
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
											 AV12OrderedBy ,
											 AV13OrderedDsc } ,
											 new int[]{
											 2, 7, 10, 7, 10, 7, 8, 8, 7, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 6, 6, 2, 2, 7, 7, 3, 7, 7, 6, 6, 3, 7, 7, 10, 7, 10, 7, 7, 7, 7, 7, 6, 2, 7, 10, 7, 10, 6, 10, 8, 10, 2, 10
											 }
			});
			/* Using cursor H00202 */
			pr_default.execute(0, new Object[] {lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, AV102Perdawwds_2_tfperdadata, AV103Perdawwds_3_tfperdadata_to, lV104Perdawwds_4_tfperdausunom, AV105Perdawwds_5_tfperdausunom_sel, lV106Perdawwds_6_tfperdacliente, AV107Perdawwds_7_tfperdacliente_sel, lV109Perdawwds_9_tfprodutoscod, AV110Perdawwds_10_tfprodutoscod_sel, lV111Perdawwds_11_tfprodutosaplicacao, AV112Perdawwds_12_tfprodutosaplicacao_sel, lV113Perdawwds_13_tfprodutosmedida, AV114Perdawwds_14_tfprodutosmedida_sel, lV115Perdawwds_15_tfprodutosgrupo, AV116Perdawwds_16_tfprodutosgrupo_sel, lV117Perdawwds_17_tfprodutosdescricao, AV118Perdawwds_18_tfprodutosdescricao_sel, AV119Perdawwds_19_tfperdapreco, AV120Perdawwds_20_tfperdapreco_to, AV121Perdawwds_21_tfperdavolume, AV122Perdawwds_22_tfperdavolume_to, lV123Perdawwds_23_tfperdalojaconc, AV124Perdawwds_24_tfperdalojaconc_sel, lV126Perdawwds_26_tfperdamodeloconc, AV127Perdawwds_27_tfperdamodeloconc_sel, AV128Perdawwds_28_tfperdaprecoconc, AV129Perdawwds_29_tfperdaprecoconc_to, AV97sdtSessao.gxTpr_Usuario, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
			// Reads rows until cursor 0 reports status 101, the status on which reading stops, or
			// until a full page has been read. With 10 rows per page and 11 rows fetched, the loop
			// stops after the tenth and leaves one row unread.
			while ( ( (pr_default.getStatus(0) != 101) ) && ( ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
			{
				// The provider fills index 0 of each H00202 array on every fetch, and the values
				// are copied into the A fields that sendrow_432 formats. The n fields are copied
				// alongside; sendrow_432 shows an empty cell for PerdaPrecoConc when
				// n135PerdaPrecoConc is true.
				A136PerdaMotivoPerd = H00202_A136PerdaMotivoPerd[0];
				n136PerdaMotivoPerd = H00202_n136PerdaMotivoPerd[0];
				A135PerdaPrecoConc = H00202_A135PerdaPrecoConc[0];
				n135PerdaPrecoConc = H00202_n135PerdaPrecoConc[0];
				A134PerdaModeloConc = H00202_A134PerdaModeloConc[0];
				n134PerdaModeloConc = H00202_n134PerdaModeloConc[0];
				A133PerdaMarca = H00202_A133PerdaMarca[0];
				n133PerdaMarca = H00202_n133PerdaMarca[0];
				A132PerdaLojaConc = H00202_A132PerdaLojaConc[0];
				n132PerdaLojaConc = H00202_n132PerdaLojaConc[0];
				A131PerdaVolume = H00202_A131PerdaVolume[0];
				A130PerdaPreco = H00202_A130PerdaPreco[0];
				A104ProdutosDescricao = H00202_A104ProdutosDescricao[0];
				A103ProdutosGrupo = H00202_A103ProdutosGrupo[0];
				A105ProdutosMedida = H00202_A105ProdutosMedida[0];
				A101ProdutosAplicacao = H00202_A101ProdutosAplicacao[0];
				A100ProdutosCod = H00202_A100ProdutosCod[0];
				A128PerdaRevenda = H00202_A128PerdaRevenda[0];
				A126PerdaCliente = H00202_A126PerdaCliente[0];
				n126PerdaCliente = H00202_n126PerdaCliente[0];
				A125PerdaUsuNom = H00202_A125PerdaUsuNom[0];
				n125PerdaUsuNom = H00202_n125PerdaUsuNom[0];
				A127PerdaData = H00202_A127PerdaData[0];
				n127PerdaData = H00202_n127PerdaData[0];
				A124PerdaUsuCod = H00202_A124PerdaUsuCod[0];
				A129PerdaTexto = H00202_A129PerdaTexto[0];
				A123PerdaGuid = H00202_A123PerdaGuid[0];
				/* Execute user event: Load */
				E18202 ();
				// The row is counted after the Load event, so the loop compares finished rows
				// against the page size.
				GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
				pr_default.readNext(0);
			}
			/* The cursor asks for one row more than a page: a row left over means more pages follow. */
			GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
			pr_default.close(0);
			bGXsfl_43_Refreshing = false;
			// Marks the grid as loaded so that WB200 does not run RF202 a second time in this
			// request.
			nGXsfl_43_Loaded = 1;
		}

		/// <summary>
		/// Adds one grid row from the current A fields and the action texts. SubsflControlProps_432
		/// first names the row's controls with the padded row index. The columns are added in the
		/// same order as the column definitions in WB200.
		/// </summary>
		protected void sendrow_432( )
		{
			// The index is padded to four digits. Row 7 becomes "0007", so its date control is
			// named PERDADATA_0007.
			sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
			SubsflControlProps_432( ) ;
			GridRow = new GXWebRow();
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtavUpdate_Internalname, StringUtil.RTrim( AV88Update)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtavDelete_Internalname, StringUtil.RTrim( AV89Delete)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtavDisplay_Internalname, StringUtil.RTrim( AV93Display)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaData_Internalname, context.localUtil.DToC( A127PerdaData, 2, "/")});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaUsuNom_Internalname, StringUtil.RTrim( A125PerdaUsuNom)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaCliente_Internalname, StringUtil.RTrim( A126PerdaCliente)});
			// The three code columns show the description their domain gives for the stored code,
			// not the code itself.
			GridRow.AddColumnProperties("combobox", new Object[] {(string)cmbPerdaRevenda_Internalname, gxdomainppriceempresa.getDescription(context,A128PerdaRevenda)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtProdutosCod_Internalname, StringUtil.RTrim( A100ProdutosCod)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtProdutosAplicacao_Internalname, StringUtil.RTrim( A101ProdutosAplicacao)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtProdutosMedida_Internalname, StringUtil.RTrim( A105ProdutosMedida)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtProdutosGrupo_Internalname, A103ProdutosGrupo});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtProdutosDescricao_Internalname, A104ProdutosDescricao});
			// Display numbers use "," as the decimal point and "." as the thousands separator, so
			// a price of 1234.5 is shown as "1.234,50". This differs from the "." format used in
			// the hidden fields.
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaPreco_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A130PerdaPreco), 12, 2, ",", "."))});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaVolume_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A131PerdaVolume), 4, 0, ",", "."))});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaLojaConc_Internalname, StringUtil.RTrim( A132PerdaLojaConc)});
			GridRow.AddColumnProperties("combobox", new Object[] {(string)cmbPerdaMarca_Internalname, gxdomainmarca.getDescription(context,A133PerdaMarca)});
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaModeloConc_Internalname, StringUtil.RTrim( A134PerdaModeloConc)});
			// When n135PerdaPrecoConc is set, the cell is empty instead of showing a zero price.
			GridRow.AddColumnProperties("edit", new Object[] {(string)edtPerdaPrecoConc_Internalname, (n135PerdaPrecoConc ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A135PerdaPrecoConc), 12, 2, ",", ".")))});
			GridRow.AddColumnProperties("combobox", new Object[] {(string)cmbPerdaMotivoPerd_Internalname, gxdomainmotivoperda.getDescription(context,A136PerdaMotivoPerd)});
			GridContainer.AddRow(GridRow);
			// Advances the index for the next row; RF202 resets it to 1 before each load.
			nGXsfl_43_idx = (int)(nGXsfl_43_idx+1);
		}

		/// <summary>
		/// Renames the row controls for the current index sGXsfl_43_idx. It must run before a row's
		/// columns are added, because sendrow_432 reads the names from these fields.
		/// </summary>
		protected void SubsflControlProps_432( )
		{
			edtavUpdate_Internalname = "vUPDATE_"+sGXsfl_43_idx;
			edtavDelete_Internalname = "vDELETE_"+sGXsfl_43_idx;
			edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_43_idx;
			edtPerdaData_Internalname = "PERDADATA_"+sGXsfl_43_idx;
			edtPerdaUsuNom_Internalname = "PERDAUSUNOM_"+sGXsfl_43_idx;
			edtPerdaCliente_Internalname = "PERDACLIENTE_"+sGXsfl_43_idx;
			cmbPerdaRevenda_Internalname = "PERDAREVENDA_"+sGXsfl_43_idx;
			edtProdutosCod_Internalname = "PRODUTOSCOD_"+sGXsfl_43_idx;
			edtProdutosAplicacao_Internalname = "PRODUTOSAPLICACAO_"+sGXsfl_43_idx;
			edtProdutosMedida_Internalname = "PRODUTOSMEDIDA_"+sGXsfl_43_idx;
			edtProdutosGrupo_Internalname = "PRODUTOSGRUPO_"+sGXsfl_43_idx;
			edtProdutosDescricao_Internalname = "PRODUTOSDESCRICAO_"+sGXsfl_43_idx;
			edtPerdaPreco_Internalname = "PERDAPRECO_"+sGXsfl_43_idx;
			edtPerdaVolume_Internalname = "PERDAVOLUME_"+sGXsfl_43_idx;
			edtPerdaLojaConc_Internalname = "PERDALOJACONC_"+sGXsfl_43_idx;
			cmbPerdaMarca_Internalname = "PERDAMARCA_"+sGXsfl_43_idx;
			edtPerdaModeloConc_Internalname = "PERDAMODELOCONC_"+sGXsfl_43_idx;
			edtPerdaPrecoConc_Internalname = "PERDAPRECOCONC_"+sGXsfl_43_idx;
			cmbPerdaMotivoPerd_Internalname = "PERDAMOTIVOPERD_"+sGXsfl_43_idx;
		}

		/// <summary>
		/// Counts the rows matching the current filters with cursor 1 and stores the total in
		/// GRID_nRecordCount for the page count. It takes the same dynParam list as cursor 0. It
		/// then builds the "%" patterns from the Perdawwds copies and passes the same parameters as
		/// the page query, minus the paging bounds.
		/// </summary>
		protected int subGrid_fnc_Recordcount( )
		{
			pr_default.dynParam(1, new Object[]{ new Object[]{
											 A128PerdaRevenda ,
											 AV108Perdawwds_8_tfperdarevenda_sels ,
											 A133PerdaMarca ,
											 AV125Perdawwds_25_tfperdamarca_sels ,
											 A136PerdaMotivoPerd ,
											 AV130Perdawwds_30_tfperdamotivoperd_sels ,
											 AV101Perdawwds_1_filterfulltext ,
											 AV102Perdawwds_2_tfperdadata ,
											 AV103Perdawwds_3_tfperdadata_to ,
											 AV105Perdawwds_5_tfperdausunom_sel ,
											 AV104Perdawwds_4_tfperdausunom ,
											 AV107Perdawwds_7_tfperdacliente_sel ,
											 AV106Perdawwds_6_tfperdacliente ,
											 AV108Perdawwds_8_tfperdarevenda_sels.Count ,
											 AV110Perdawwds_10_tfprodutoscod_sel ,
											 AV109Perdawwds_9_tfprodutoscod ,
											 AV112Perdawwds_12_tfprodutosaplicacao_sel ,
											 AV111Perdawwds_11_tfprodutosaplicacao ,
											 AV114Perdawwds_14_tfprodutosmedida_sel ,
											 AV113Perdawwds_13_tfprodutosmedida ,
											 AV116Perdawwds_16_tfprodutosgrupo_sel ,
											 AV115Perdawwds_15_tfprodutosgrupo ,
											 AV118Perdawwds_18_tfprodutosdescricao_sel ,
											 AV117Perdawwds_17_tfprodutosdescricao ,
											 AV119Perdawwds_19_tfperdapreco ,
											 AV120Perdawwds_20_tfperdapreco_to ,
											 AV121Perdawwds_21_tfperdavolume ,
											 AV122Perdawwds_22_tfperdavolume_to ,
											 AV124Perdawwds_24_tfperdalojaconc_sel ,
											 AV123Perdawwds_23_tfperdalojaconc ,
											 AV125Perdawwds_25_tfperdamarca_sels.Count ,
											 AV127Perdawwds_27_tfperdamodeloconc_sel ,
											 AV126Perdawwds_26_tfperdamodeloconc ,
											 AV128Perdawwds_28_tfperdaprecoconc ,
											 AV129Perdawwds_29_tfperdaprecoconc_to ,
											 AV130Perdawwds_30_tfperdamotivoperd_sels.Count ,
											 AV97sdtSessao.gxTpr_Usuario ,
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
											 AV12OrderedBy ,
											 AV13OrderedDsc } ,
											 new int[]{
											 2, 7, 10, 7, 10, 7, 8, 8, 7, 7, 7, 7, 3, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 6, 6, 2, 2, 7, 7, 3, 7, 7, 6, 6, 3, 7, 7, 10, 7, 10, 7, 7, 7, 7, 7, 6, 2, 7, 10, 7, 10, 6, 10, 8, 10, 2, 10
											 }
			});
			// The full-text, group and description patterns append a single "%" after the trimmed
			// text, so "abc" becomes "abc%".
			lV101Perdawwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV101Perdawwds_1_filterfulltext), "%", "");
			// The other text patterns are right-padded with "%" to a fixed length. At length 60,
			// "Ana" becomes "Ana" followed by 57 "%" characters. The lengths are 60, 10 or 20
			// depending on the column.
			lV104Perdawwds_4_tfperdausunom = StringUtil.PadR( StringUtil.RTrim( AV104Perdawwds_4_tfperdausunom), 60, "%");
			lV106Perdawwds_6_tfperdacliente = StringUtil.PadR( StringUtil.RTrim( AV106Perdawwds_6_tfperdacliente), 60, "%");
			lV109Perdawwds_9_tfprodutoscod = StringUtil.PadR( StringUtil.RTrim( AV109Perdawwds_9_tfprodutoscod), 10, "%");
			lV111Perdawwds_11_tfprodutosaplicacao = StringUtil.PadR( StringUtil.RTrim( AV111Perdawwds_11_tfprodutosaplicacao), 20, "%");
			lV113Perdawwds_13_tfprodutosmedida = StringUtil.PadR( StringUtil.RTrim( AV113Perdawwds_13_tfprodutosmedida), 20, "%");
			lV115Perdawwds_15_tfprodutosgrupo = StringUtil.Concat( StringUtil.RTrim( AV115Perdawwds_15_tfprodutosgrupo), "%", "");
			lV117Perdawwds_17_tfprodutosdescricao = StringUtil.Concat( StringUtil.RTrim( AV117Perdawwds_17_tfprodutosdescricao), "%", "");
			lV123Perdawwds_23_tfperdalojaconc = StringUtil.PadR( StringUtil.RTrim( AV123Perdawwds_23_tfperdalojaconc), 60, "%");
			lV126Perdawwds_26_tfperdamodeloconc = StringUtil.PadR( StringUtil.RTrim( AV126Perdawwds_26_tfperdamodeloconc), 20, "%");
			/* Using cursor H00203 */
			pr_default.execute(1, new Object[] {lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, lV101Perdawwds_1_filterfulltext, AV102Perdawwds_2_tfperdadata, AV103Perdawwds_3_tfperdadata_to, lV104Perdawwds_4_tfperdausunom, AV105Perdawwds_5_tfperdausunom_sel, lV106Perdawwds_6_tfperdacliente, AV107Perdawwds_7_tfperdacliente_sel, lV109Perdawwds_9_tfprodutoscod, AV110Perdawwds_10_tfprodutoscod_sel, lV111Perdawwds_11_tfprodutosaplicacao, AV112Perdawwds_12_tfprodutosaplicacao_sel, lV113Perdawwds_13_tfprodutosmedida, AV114Perdawwds_14_tfprodutosmedida_sel, lV115Perdawwds_15_tfprodutosgrupo, AV116Perdawwds_16_tfprodutosgrupo_sel, lV117Perdawwds_17_tfprodutosdescricao, AV118Perdawwds_18_tfprodutosdescricao_sel, AV119Perdawwds_19_tfperdapreco, AV120Perdawwds_20_tfperdapreco_to, AV121Perdawwds_21_tfperdavolume, AV122Perdawwds_22_tfperdavolume_to, lV123Perdawwds_23_tfperdalojaconc, AV124Perdawwds_24_tfperdalojaconc_sel, lV126Perdawwds_26_tfperdamodeloconc, AV127Perdawwds_27_tfperdamodeloconc_sel, AV128Perdawwds_28_tfperdaprecoconc, AV129Perdawwds_29_tfperdaprecoconc_to, AV97sdtSessao.gxTpr_Usuario});
			// The count cursor returns one value, the total. It is kept in GRID_nRecordCount and
			// returned as an int.
			GRID_nRecordCount = H00203_AGRID_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRID_nRecordCount) ;
		}

		/// <summary>
		/// Rows per page equals subGrid_Rows, which initialize_properties sets to 10. A value of 0
		/// or less yields -1; the page functions below test subGrid_Rows itself for that case.
		/// </summary>
		protected int subGrid_fnc_Recordsperpage( )
		{
			if ( subGrid_Rows > 0 )
			{
				return subGrid_Rows*1 ;
			}
			else
			{
				return (int)(-1) ;
			}
		}

		/// <summary>
		/// Pages are numbered from 1. Offset 0 is page 1, and offset 20 with 10 rows per page is
		/// page 3. Without paging, the page is 1.
		/// </summary>
		protected int subGrid_fnc_Currentpage( )
		{
			return (int)(((subGrid_Rows>0) ? GRID_nFirstRecordOnPage/subGrid_fnc_Recordsperpage( )+1 : 1)) ;
		}

		/// <summary>
		/// Rounds the row count up to whole pages. 25 rows give (25 + 9) / 10 = 3 pages, 30 rows
		/// give 3, 31 give 4, and 0 rows give 0.
		/// </summary>
		protected int subGrid_fnc_Pagecount( )
		{
			return (int)(((subGrid_Rows>0) ? (GRID_nRecordCount+subGrid_fnc_Recordsperpage( )-1)/subGrid_fnc_Recordsperpage( ) : 1)) ;
		}

		/// <summary>
		/// Moves to the first page. It zeroes the offset, writes it to the hidden field, reloads
		/// the grid in full-Ajax mode and resends the footer fields. The return value is 0 in every
		/// case.
		/// </summary>
		protected short subgrid_firstpage( )
		{
			GRID_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid reloads here only in full-Ajax mode. Otherwise WB200 loads it during
			// rendering with the zeroed offset.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV15FilterFullText, AV97sdtSessao, AV25ManageFiltersExecutionStep, AV20ColumnsSelector, AV40TFPerdaData, AV41TFPerdaData_To, AV34TFPerdaUsuNom, AV35TFPerdaUsuNom_Sel, AV37TFPerdaCliente, AV38TFPerdaCliente_Sel, AV46TFPerdaRevenda_Sels, AV48TFProdutosCod, AV49TFProdutosCod_Sel, AV51TFProdutosAplicacao, AV52TFProdutosAplicacao_Sel, AV54TFProdutosMedida, AV55TFProdutosMedida_Sel, AV57TFProdutosGrupo, AV58TFProdutosGrupo_Sel, AV60TFProdutosDescricao, AV61TFProdutosDescricao_Sel, AV63TFPerdaPreco, AV64TFPerdaPreco_To, AV66TFPerdaVolume, AV67TFPerdaVolume_To, AV69TFPerdaLojaConc, AV70TFPerdaLojaConc_Sel, AV73TFPerdaMarca_Sels, AV75TFPerdaModeloConc, AV76TFPerdaModeloConc_Sel, AV78TFPerdaPrecoConc, AV79TFPerdaPrecoConc_To, AV82TFPerdaMotivoPerd_Sels, AV100Pgmname, AV12OrderedBy, AV13OrderedDsc) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Start event, run on non-POST requests before rendering. It loads the session and the WWP
		/// context and rebuilds the column selector from defaults plus the user's saved choice,
		/// storing it in the session. On GET it then restores the saved filters, sort and page.
		/// </summary>
		protected void E12202( )
		{
			/* Start Routine */
			returnInSub = false;
			// GXt_SdtsdtSessao1 is a temporary for the out parameter. The result is copied into
			// AV97sdtSessao, whose user value is passed to both cursors.
			GXt_SdtsdtSessao1 = AV97sdtSessao;
			new getsessaoweb(context ).execute( out  GXt_SdtsdtSessao1) ;
			AV97sdtSessao = GXt_SdtsdtSessao1;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
			/* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
			S112 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The session copy is what S152 restores on later requests, because the column
			// selector itself is not written to a hidden field.
			AV18ColumnsSelectorXML = AV20ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "PelneTra");
			AV22Session.Set("PerdaWWColumnsSelector", AV18ColumnsSelectorXML);
			// Restoring the grid state on GET means a fresh request for the page comes back with
			// the filters, sort and page saved by the last refresh.
			if ( StringUtil.StrCmp(AV7HTTPRequest.Method, "GET") == 0 )
			{
				/* Execute user subroutine: 'LOADGRIDSTATE' */
				S122 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Without saved state the order stays at 0, which becomes 1 here. The column sort
			// values in Ddo_grid_Columnssortvalues run from 2 to 17, so order 1 matches no column
			// header.
			if ( AV12OrderedBy < 1 )
			{
				AV12OrderedBy = 1;
			}
		}

		/// <summary>
		/// Handles the pagination bar. The three keywords call the matching subgrid paging
		/// routines. Any other value is taken as a page number, so "4" goes to page 4.
		/// </summary>
		protected void E13202( )
		{
			/* Gridpaginationbar_Changepage Routine */
			if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
			{
				subgrid_previouspage( ) ;
			}
			else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
			{
				subgrid_nextpage( ) ;
			}
			else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Last") == 0 )
			{
				subgrid_lastpage( ) ;
			}
			else
			{
				AV14PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
				subgrid_gotopage( AV14PageToGo) ;
			}
		}

		/// <summary>
		/// Handles a choice in a column header menu. A sort option sets the order number and
		/// direction, and a filter option stores that column's filter; both then return to the
		/// first page. Other option keys change nothing.
		/// </summary>
		protected void E14202( )
		{
			/* Ddo_grid_Onoptionclicked Routine */
			if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
			{
				// The selected value carries the column's sort number from
				// Ddo_grid_Columnssortvalues. For example, PerdaCliente, the third column, sends
				// "4", and "<#OrderDSC#>" makes the sort descending.
				AV12OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
				AV13OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
			{
				// Ddo_grid_Selectedcolumn holds a column id from Ddo_grid_Columnids. Date and
				// numeric columns read a from/to range. Text columns read the typed text and the
				// value picked from the list. Multi-select columns read a JSON array.
				if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaData") == 0 )
				{
					AV40TFPerdaData = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
					AV41TFPerdaData_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaUsuNom") == 0 )
				{
					AV34TFPerdaUsuNom = Ddo_grid_Filteredtext_get;
					AV35TFPerdaUsuNom_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaCliente") == 0 )
				{
					AV37TFPerdaCliente = Ddo_grid_Filteredtext_get;
					AV38TFPerdaCliente_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaRevenda") == 0 )
				{
					// The collection is cleared before loading, so the new JSON replaces the
					// previous selection instead of adding to it. An empty selection leaves it
					// empty, which S132 and S142 treat as no filter.
					AV45TFPerdaRevenda_SelsJson = Ddo_grid_Selectedvalue_get;
					AV46TFPerdaRevenda_Sels.Clear();
					AV46TFPerdaRevenda_Sels.FromJSonString(AV45TFPerdaRevenda_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProdutosCod") == 0 )
				{
					AV48TFProdutosCod = Ddo_grid_Filteredtext_get;
					AV49TFProdutosCod_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProdutosAplicacao") == 0 )
				{
					AV51TFProdutosAplicacao = Ddo_grid_Filteredtext_get;
					AV52TFProdutosAplicacao_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProdutosMedida") == 0 )
				{
					AV54TFProdutosMedida = Ddo_grid_Filteredtext_get;
					AV55TFProdutosMedida_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProdutosGrupo") == 0 )
				{
					AV57TFProdutosGrupo = Ddo_grid_Filteredtext_get;
					AV58TFProdutosGrupo_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProdutosDescricao") == 0 )
				{
					AV60TFProdutosDescricao = Ddo_grid_Filteredtext_get;
					AV61TFProdutosDescricao_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaPreco") == 0 )
				{
					AV63TFPerdaPreco = (double)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AV64TFPerdaPreco_To = (double)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaVolume") == 0 )
				{
					// The value is clamped to the short range before the cast: "40000" becomes
					// 32767 and "-50000" becomes -32768.
					AV66TFPerdaVolume = (short)(Math.Min(Math.Max(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."), short.MinValue), short.MaxValue));
					AV67TFPerdaVolume_To = (short)(Math.Min(Math.Max(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."), short.MinValue), short.MaxValue));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaLojaConc") == 0 )
				{
					AV69TFPerdaLojaConc = Ddo_grid_Filteredtext_get;
					AV70TFPerdaLojaConc_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaMarca") == 0 )
				{
					AV72TFPerdaMarca_SelsJson = Ddo_grid_Selectedvalue_get;
					AV73TFPerdaMarca_Sels.Clear();
					AV73TFPerdaMarca_Sels.FromJSonString(AV72TFPerdaMarca_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaModeloConc") == 0 )
				{
					AV75TFPerdaModeloConc = Ddo_grid_Filteredtext_get;
					AV76TFPerdaModeloConc_Sel = Ddo_grid_Selectedvalue_get;
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaPrecoConc") == 0 )
				{
					AV78TFPerdaPrecoConc = (double)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
					AV79TFPerdaPrecoConc_To = (double)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
				}
				else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "PerdaMotivoPerd") == 0 )
				{
					AV81TFPerdaMotivoPerd_SelsJson = Ddo_grid_Selectedvalue_get;
					AV82TFPerdaMotivoPerd_Sels.Clear();
					AV82TFPerdaMotivoPerd_Sels.FromJSonString(AV81TFPerdaMotivoPerd_SelsJson, null);
				}
				// Returns to page 1, since the old offset may lie beyond the end of the filtered
				// result.
				subgrid_firstpage( ) ;
			}
		}

		/// <summary>
		/// Exports to a spreadsheet. S132 saves the current filters and order first. perdawwexport
		/// receives no filter arguments; it only returns a file name and an error message.
		/// </summary>
		protected void E15202( )
		{
			/* 'DoExport' Routine */
			/* Execute user subroutine: 'SAVEGRIDSTATE' */
			S132 ();
			// A non-empty file name is opened with CallWebObject. An empty one shows the returned
			// error message instead.
			new perdawwexport(context ).execute( out  AV16ExcelFilename, out  AV17ErrorMessage) ;
			if ( StringUtil.StrCmp(AV16ExcelFilename, "") != 0 )
			{
				CallWebObject(formatLink(AV16ExcelFilename) );
			}
			else
			{
				GX_msglist.addItem(AV17ErrorMessage);
			}
		}

		/// <summary>
		/// Opens perdawwexportreport.aspx through the new-window control. The Target property is
		/// sent to the client first, then the control's OpenWindow method runs with it. The URL
		/// carries no filter values.
		/// </summary>
		protected void E16202( )
		{
			/* 'DoExportReport' Routine */
			Innewwindow1_Target = formatLink("perdawwexportreport.aspx") ;
			ucInnewwindow1.SendProperty(context, "", false, Innewwindow1_Internalname, "Target", Innewwindow1_Target);
			this.executeUsercontrolMethod("", false, "INNEWWINDOW1Container", "OpenWindow", "", new Object[] {});
		}

		/// <summary>
		/// Refresh event, run at the start of each RF202 load. It saves the grid state first, so
		/// the saved filters and page match what is about to be loaded. It then sets the header
		/// menu values, restores the column selector and column visibility, and loads the
		/// saved-filter list.
		/// </summary>
		protected void E17202( )
		{
			/* Refresh Routine */
			returnInSub = false;
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
			/* Execute user subroutine: 'SAVEGRIDSTATE' */
			S132 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: 'SETDDOVALUES' */
			S142 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
			S152 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* Execute user subroutine: 'LOADSAVEDFILTERS' */
			S162 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Load event, run once per row read by RF202. It sets the action texts for the first three
		/// columns and adds the row.
		/// </summary>
		protected void E18202( )
		{
			/* Load Routine */
			AV88Update = "Alterar";
			AV89Delete = "Excluir";
			AV93Display = "Visualizar";
			sendrow_432( ) ;
		}

		/// <summary>
		/// Handles a change in the column chooser. The selector is rebuilt from defaults and the
		/// user's saved choice, then the posted values are applied. The result is saved for the
		/// user and stored in the session, and the grid is reloaded so the new visibility takes
		/// effect.
		/// </summary>
		protected void E19202( )
		{
			/* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
			returnInSub = false;
			/* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
			S112 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			/* The posted choice, merged into the page's columns: their names and positions stay. */
			AV21ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV21ColumnsSelectorAux.FromJSonString(Ddo_gridcolumnsselector_Columnsselectorvalues, null);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV21ColumnsSelectorAux, ref  AV20ColumnsSelector) ;
			AV18ColumnsSelectorXML = AV20ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "PelneTra");
			// Saving under "PerdaWWColumnsSelector" makes S112 load this choice on later Start
			// events. The session copy lets S152 use it on later posts in this session.
			new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "PerdaWWColumnsSelector",  AV18ColumnsSelectorXML) ;
			AV22Session.Set("PerdaWWColumnsSelector", AV18ColumnsSelectorXML);
			gxgrGrid_refresh( subGrid_Rows, AV15FilterFullText, AV97sdtSessao, AV25ManageFiltersExecutionStep, AV20ColumnsSelector, AV40TFPerdaData, AV41TFPerdaData_To, AV34TFPerdaUsuNom, AV35TFPerdaUsuNom_Sel, AV37TFPerdaCliente, AV38TFPerdaCliente_Sel, AV46TFPerdaRevenda_Sels, AV48TFProdutosCod, AV49TFProdutosCod_Sel, AV51TFProdutosAplicacao, AV52TFProdutosAplicacao_Sel, AV54TFProdutosMedida, AV55TFProdutosMedida_Sel, AV57TFProdutosGrupo, AV58TFProdutosGrupo_Sel, AV60TFProdutosDescricao, AV61TFProdutosDescricao_Sel, AV63TFPerdaPreco, AV64TFPerdaPreco_To, AV66TFPerdaVolume, AV67TFPerdaVolume_To, AV69TFPerdaLojaConc, AV70TFPerdaLojaConc_Sel, AV73TFPerdaMarca_Sels, AV75TFPerdaModeloConc, AV76TFPerdaModeloConc_Sel, AV78TFPerdaPrecoConc, AV79TFPerdaPrecoConc_To, AV82TFPerdaMotivoPerd_Sels, AV100Pgmname, AV12OrderedBy, AV13OrderedDsc) ;
		}

		/// <summary>
		/// Handles the saved-filters menu. Fixed keys clean the filters, open the save-as page or
		/// open the manage page. Any other key is taken as the name of a saved filter to apply.
		/// </summary>
		protected void E20202( )
		{
			/* Ddo_managefilters_Onoptionclicked Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
			{
				/* Execute user subroutine: 'CLEANFILTERS' */
				S172 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				subgrid_firstpage( ) ;
			}
			else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
			{
				// The save-as page receives the key under which filters are saved, the key of the
				// grid state to save ("PerdaWWGridState", built from AV100Pgmname), and this
				// page's URL to return to.
				CallWebObject(formatLink("wwpbaseobjects.savefilteras.aspx") + "?key=PerdaWWFilters&gridstate=" + StringUtil.Trim( AV100Pgmname) + "GridState&return=" + formatLink("perdaww.aspx"));
			}
			else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Manage#>") == 0 )
			{
				CallWebObject(formatLink("wwpbaseobjects.managefilters.aspx") + "?key=PerdaWWFilters&return=" + formatLink("perdaww.aspx"));
			}
			else
			{
				// Looks up the saved filter XML by key. An empty result shows a message that the
				// filter no longer exists and leaves the current filters as they are.
				GXt_char15 = AV24ManageFiltersXml;
				new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersgetfilter(context ).execute(  "PerdaWWFilters",  Ddo_managefilters_Activeeventkey, out  GXt_char15) ;
				AV24ManageFiltersXml = GXt_char15;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24ManageFiltersXml)) )
				{
					GX_msglist.addItem("O filtro selecionado não existe mais.");
				}
				else
				{
					// The step is 1 while the saved filter is applied. The current filters are
					// cleared first, so values the saved state lacks do not linger. The state is
					// then parsed, set to page 1 and saved as the current grid state. S122 loads
					// it back, which sets the filter fields and the page.
					AV25ManageFiltersExecutionStep = 1;
					/* Execute user subroutine: 'CLEANFILTERS' */
					S172 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV10GridState.FromXml(AV24ManageFiltersXml, null, "WWPGridState", "PelneTra");
					AV10GridState.gxTpr_Currentpage = 1;
					new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV100Pgmname+"GridState",  AV10GridState.ToXml(false, true, "WWPGridState", "PelneTra")) ;
					/* Execute user subroutine: 'LOADGRIDSTATE' */
					S122 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV25ManageFiltersExecutionStep = 0;
				}
			}
		}

		/// <summary>
		/// Restores the column selector and derives column visibility from it. When the selector is
		/// empty, as on a post that did not change columns, it is read from the session. If that
		/// still gives fewer than 16 columns, S112 rebuilds it and the result is stored back.
		/// </summary>
		protected void S152( )
		{
			/* 'LOADCOLUMNSSELECTOR' Routine */
			if ( AV20ColumnsSelector.gxTpr_Columns.Count == 0 )
			{
				if ( StringUtil.StrCmp(AV22Session.Get("PerdaWWColumnsSelector"), "") != 0 )
				{
					AV18ColumnsSelectorXML = AV22Session.Get("PerdaWWColumnsSelector");
					AV20ColumnsSelector.FromXml(AV18ColumnsSelectorXML, null, "WWPColumnsSelector", "PelneTra");
				}
				// The visibility lines below read positions 1 to 16. A selector with fewer
				// columns, such as an empty one when the session had no copy, is therefore
				// replaced by the default set.
				if ( AV20ColumnsSelector.gxTpr_Columns.Count < 16 )
				{
					/* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
					S112 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					// The rebuilt selector is stored back so later posts in this session find a
					// full set in the session.
					AV18ColumnsSelectorXML = AV20ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "PelneTra");
					AV22Session.Set("PerdaWWColumnsSelector", AV18ColumnsSelectorXML);
				}
			}
			// Visibility is read by position, counting from 1: item 1 is Data and item 16 is
			// Motivo, in the order S112 adds them. A column hidden in the chooser gets 0 and is
			// sent with Visible "0" in WB200.
			edtPerdaData_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(1)).gxTpr_Isvisible ? 1 : 0);
			edtPerdaUsuNom_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(2)).gxTpr_Isvisible ? 1 : 0);
			edtPerdaCliente_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(3)).gxTpr_Isvisible ? 1 : 0);
			cmbPerdaRevenda_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(4)).gxTpr_Isvisible ? 1 : 0);
			edtProdutosCod_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(5)).gxTpr_Isvisible ? 1 : 0);
			edtProdutosAplicacao_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(6)).gxTpr_Isvisible ? 1 : 0);
			edtProdutosMedida_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(7)).gxTpr_Isvisible ? 1 : 0);
			edtProdutosGrupo_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(8)).gxTpr_Isvisible ? 1 : 0);
			edtProdutosDescricao_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(9)).gxTpr_Isvisible ? 1 : 0);
			edtPerdaPreco_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(10)).gxTpr_Isvisible ? 1 : 0);
			edtPerdaVolume_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(11)).gxTpr_Isvisible ? 1 : 0);
			edtPerdaLojaConc_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(12)).gxTpr_Isvisible ? 1 : 0);
			cmbPerdaMarca_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(13)).gxTpr_Isvisible ? 1 : 0);
			edtPerdaModeloConc_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(14)).gxTpr_Isvisible ? 1 : 0);
			edtPerdaPrecoConc_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(15)).gxTpr_Isvisible ? 1 : 0);
			cmbPerdaMotivoPerd_Visible = (((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV20ColumnsSelector.gxTpr_Columns.Item(16)).gxTpr_Isvisible ? 1 : 0);
			// The selector goes to the chooser control as JSON. E19202 reads the client's edited
			// version back from the posted field.
			Ddo_gridcolumnsselector_Columnsselectorvalues = AV20ColumnsSelector.ToJSonString(false);
		}

		/// <summary>
		/// Fetches the filters saved under "PerdaWWFilters" as options for the saved-filter menu
		/// that WB200 renders.
		/// </summary>
		protected void S162( )
		{
			/* 'LOADSAVEDFILTERS' Routine */
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "PerdaWWFilters", out  AV23ManageFiltersData) ;
		}

		/// <summary>
		/// Clears the search text and each column filter to its empty value: empty strings,
		/// MinValue dates, zero numbers and empty collections. Sort order and page are left
		/// unchanged; the callers move to page 1 themselves.
		/// </summary>
		protected void S172( )
		{
			/* 'CLEANFILTERS' Routine */
			AV15FilterFullText = "";
			AV40TFPerdaData = DateTime.MinValue;
			AV41TFPerdaData_To = DateTime.MinValue;
			AV34TFPerdaUsuNom = "";
			AV35TFPerdaUsuNom_Sel = "";
			AV37TFPerdaCliente = "";
			AV38TFPerdaCliente_Sel = "";
			AV46TFPerdaRevenda_Sels.Clear();
			AV48TFProdutosCod = "";
			AV49TFProdutosCod_Sel = "";
			AV51TFProdutosAplicacao = "";
			AV52TFProdutosAplicacao_Sel = "";
			AV54TFProdutosMedida = "";
			AV55TFProdutosMedida_Sel = "";
			AV57TFProdutosGrupo = "";
			AV58TFProdutosGrupo_Sel = "";
			AV60TFProdutosDescricao = "";
			AV61TFProdutosDescricao_Sel = "";
			AV63TFPerdaPreco = 0;
			AV64TFPerdaPreco_To = 0;
			AV66TFPerdaVolume = 0;
			AV67TFPerdaVolume_To = 0;
			AV69TFPerdaLojaConc = "";
			AV70TFPerdaLojaConc_Sel = "";
			AV73TFPerdaMarca_Sels.Clear();
			AV75TFPerdaModeloConc = "";
			AV76TFPerdaModeloConc_Sel = "";
			AV78TFPerdaPrecoConc = 0;
			AV79TFPerdaPrecoConc_To = 0;
			AV82TFPerdaMotivoPerd_Sels.Clear();
		}

		/// <summary>
		/// Builds the default column selector with all sixteen columns visible, in grid order, then
		/// applies the user's saved choice when one exists. The order of these calls fixes the
		/// positions S152 reads. Adding or moving a column means changing S152, WB200 and
		/// sendrow_432 as well.
		/// </summary>
		protected void S112( )
		{
			/* 'INITIALIZECOLUMNSSELECTOR' Routine */
			AV20ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Data",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Consultor",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Cliente",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Revenda",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Cod",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Aplicação",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Medida",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Grupo",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Descrição",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Preço",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Qtde. Perdida",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Loja Conc.",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Marca",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Modelo Conc",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Preço Conc",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV20ColumnsSelector,  "Motivo",  true) ;
			GXt_char3 = AV19UserCustomValue;
			// The user's saved choice is read under "PerdaWWColumnsSelector". An empty value keeps
			// the defaults.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "PerdaWWColumnsSelector", out  GXt_char3) ;
			AV19UserCustomValue = GXt_char3;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19UserCustomValue)) ) )
			{
				// The saved choice is parsed into the scratch selector and applied with
				// wwp_columnselector_updatecolumns, the same call E19202 uses for a posted choice.
				AV21ColumnsSelectorAux.FromXml(AV19UserCustomValue, null, "WWPColumnsSelector", "PelneTra");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV21ColumnsSelectorAux, ref  AV20ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Restores sort, filters and page from the grid state saved under "PerdaWWGridState". Each
		/// stored filter is matched by the name S132 gave it. Unknown names are skipped, and
		/// filters absent from the state keep their current values.
		/// </summary>
		protected void S122( )
		{
			/* 'LOADGRIDSTATE' Routine */
			AV10GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  AV100Pgmname+"GridState"), null, "WWPGridState", "PelneTra");
			AV12OrderedBy = AV10GridState.gxTpr_Orderedby;
			AV13OrderedDsc = AV10GridState.gxTpr_Ordereddsc;
			AV131GXV1 = 1;
			// Filter values are walked with an index that starts at 1 and runs up to Count
			// inclusive.
			while ( AV131GXV1 <= AV10GridState.gxTpr_Filtervalues.Count )
			{
				AV11GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV10GridState.gxTpr_Filtervalues.Item(AV131GXV1));
				if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
				{
					AV15FilterFullText = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDADATA") == 0 )
				{
					// The date range is stored as one entry, with Value and ValueTo both in format
					// 2, matching the way S132 writes them.
					AV40TFPerdaData = context.localUtil.CToD( AV11GridStateFilterValue.gxTpr_Value, 2);
					AV41TFPerdaData_To = context.localUtil.CToD( AV11GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAUSUNOM") == 0 )
				{
					AV34TFPerdaUsuNom = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAUSUNOM_SEL") == 0 )
				{
					AV35TFPerdaUsuNom_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDACLIENTE") == 0 )
				{
					AV37TFPerdaCliente = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDACLIENTE_SEL") == 0 )
				{
					AV38TFPerdaCliente_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAREVENDA_SEL") == 0 )
				{
					// Multi-select filters are stored as JSON arrays and loaded into their
					// collections from that text.
					AV45TFPerdaRevenda_SelsJson = AV11GridStateFilterValue.gxTpr_Value;
					AV46TFPerdaRevenda_Sels.FromJSonString(AV45TFPerdaRevenda_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSCOD") == 0 )
				{
					AV48TFProdutosCod = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSCOD_SEL") == 0 )
				{
					AV49TFProdutosCod_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSAPLICACAO") == 0 )
				{
					AV51TFProdutosAplicacao = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSAPLICACAO_SEL") == 0 )
				{
					AV52TFProdutosAplicacao_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSMEDIDA") == 0 )
				{
					AV54TFProdutosMedida = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSMEDIDA_SEL") == 0 )
				{
					AV55TFProdutosMedida_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSGRUPO") == 0 )
				{
					AV57TFProdutosGrupo = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSGRUPO_SEL") == 0 )
				{
					AV58TFProdutosGrupo_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSDESCRICAO") == 0 )
				{
					AV60TFProdutosDescricao = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPRODUTOSDESCRICAO_SEL") == 0 )
				{
					AV61TFProdutosDescricao_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAPRECO") == 0 )
				{
					AV63TFPerdaPreco = (double)(NumberUtil.Val( AV11GridStateFilterValue.gxTpr_Value, "."));
					AV64TFPerdaPreco_To = (double)(NumberUtil.Val( AV11GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAVOLUME") == 0 )
				{
					AV66TFPerdaVolume = (short)(NumberUtil.Val( AV11GridStateFilterValue.gxTpr_Value, "."));
					AV67TFPerdaVolume_To = (short)(NumberUtil.Val( AV11GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDALOJACONC") == 0 )
				{
					AV69TFPerdaLojaConc = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDALOJACONC_SEL") == 0 )
				{
					AV70TFPerdaLojaConc_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAMARCA_SEL") == 0 )
				{
					AV72TFPerdaMarca_SelsJson = AV11GridStateFilterValue.gxTpr_Value;
					AV73TFPerdaMarca_Sels.FromJSonString(AV72TFPerdaMarca_SelsJson, null);
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAMODELOCONC") == 0 )
				{
					AV75TFPerdaModeloConc = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAMODELOCONC_SEL") == 0 )
				{
					AV76TFPerdaModeloConc_Sel = AV11GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAPRECOCONC") == 0 )
				{
					AV78TFPerdaPrecoConc = (double)(NumberUtil.Val( AV11GridStateFilterValue.gxTpr_Value, "."));
					AV79TFPerdaPrecoConc_To = (double)(NumberUtil.Val( AV11GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV11GridStateFilterValue.gxTpr_Name, "TFPERDAMOTIVOPERD_SEL") == 0 )
				{
					AV81TFPerdaMotivoPerd_SelsJson = AV11GridStateFilterValue.gxTpr_Value;
					AV82TFPerdaMotivoPerd_Sels.FromJSonString(AV81TFPerdaMotivoPerd_SelsJson, null);
				}
				AV131GXV1 = (int)(AV131GXV1+1);
			}
			// Moves to the page number saved with the state. E20202 sets that number to 1 before
			// saving, so applying a saved filter starts on page 1.
			subgrid_gotopage( AV10GridState.gxTpr_Currentpage) ;
		}

		/// <summary>
		/// Saves the current sort, filters and page as the grid state under "PerdaWWGridState", the
		/// state S122 reads back. Each filter is added with a flag that is true when the filter is
		/// set.
		/// </summary>
		protected void S132( )
		{
			/* 'SAVEGRIDSTATE' Routine */
			AV10GridState.gxTpr_Orderedby = AV12OrderedBy;
			AV10GridState.gxTpr_Ordereddsc = AV13OrderedDsc;
			// The list is cleared first, so filters removed since the last save do not remain in
			// the state.
			AV10GridState.gxTpr_Filtervalues.Clear();
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "FILTERFULLTEXT",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV15FilterFullText)),  0,  AV15FilterFullText,  "") ;
			// A date range counts as set unless both ends are DateTime.MinValue, so a range with
			// only a start date is still saved.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDADATA",  "", ! ( (DateTime.MinValue==AV40TFPerdaData) && (DateTime.MinValue==AV41TFPerdaData_To) ),  0,  StringUtil.Trim( context.localUtil.DToC( AV40TFPerdaData, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV41TFPerdaData_To, 2, "/"))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAUSUNOM",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV34TFPerdaUsuNom)),  0,  AV34TFPerdaUsuNom,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAUSUNOM_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV35TFPerdaUsuNom_Sel)),  0,  AV35TFPerdaUsuNom_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDACLIENTE",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV37TFPerdaCliente)),  0,  AV37TFPerdaCliente,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDACLIENTE_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV38TFPerdaCliente_Sel)),  0,  AV38TFPerdaCliente_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAREVENDA_SEL",  "", ! ( AV46TFPerdaRevenda_Sels.Count == 0 ),  0,  AV46TFPerdaRevenda_Sels.ToJSonString(false),  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSCOD",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TFProdutosCod)),  0,  AV48TFProdutosCod,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSCOD_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFProdutosCod_Sel)),  0,  AV49TFProdutosCod_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSAPLICACAO",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFProdutosAplicacao)),  0,  AV51TFProdutosAplicacao,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSAPLICACAO_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV52TFProdutosAplicacao_Sel)),  0,  AV52TFProdutosAplicacao_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSMEDIDA",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV54TFProdutosMedida)),  0,  AV54TFProdutosMedida,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSMEDIDA_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TFProdutosMedida_Sel)),  0,  AV55TFProdutosMedida_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSGRUPO",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV57TFProdutosGrupo)),  0,  AV57TFProdutosGrupo,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSGRUPO_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV58TFProdutosGrupo_Sel)),  0,  AV58TFProdutosGrupo_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSDESCRICAO",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TFProdutosDescricao)),  0,  AV60TFProdutosDescricao,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPRODUTOSDESCRICAO_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFProdutosDescricao_Sel)),  0,  AV61TFProdutosDescricao_Sel,  "") ;
			// A numeric range counts as set unless both ends are zero. A range of 0 to 0 is
			// treated as no filter, while 0 to 100 is saved.
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAPRECO",  "", ! ( (Convert.ToDouble(0)==AV63TFPerdaPreco) && (Convert.ToDouble(0)==AV64TFPerdaPreco_To) ),  0,  StringUtil.Trim( StringUtil.NToC( (decimal)(AV63TFPerdaPreco), 12, 2, ".", "")),  StringUtil.Trim( StringUtil.NToC( (decimal)(AV64TFPerdaPreco_To), 12, 2, ".", ""))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAVOLUME",  "", ! ( (0==AV66TFPerdaVolume) && (0==AV67TFPerdaVolume_To) ),  0,  StringUtil.Trim( StringUtil.NToC( (decimal)(AV66TFPerdaVolume), 4, 0, ".", "")),  StringUtil.Trim( StringUtil.NToC( (decimal)(AV67TFPerdaVolume_To), 4, 0, ".", ""))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDALOJACONC",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV69TFPerdaLojaConc)),  0,  AV69TFPerdaLojaConc,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDALOJACONC_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV70TFPerdaLojaConc_Sel)),  0,  AV70TFPerdaLojaConc_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAMARCA_SEL",  "", ! ( AV73TFPerdaMarca_Sels.Count == 0 ),  0,  AV73TFPerdaMarca_Sels.ToJSonString(false),  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAMODELOCONC",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV75TFPerdaModeloConc)),  0,  AV75TFPerdaModeloConc,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAMODELOCONC_SEL",  "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV76TFPerdaModeloConc_Sel)),  0,  AV76TFPerdaModeloConc_Sel,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAPRECOCONC",  "", ! ( (Convert.ToDouble(0)==AV78TFPerdaPrecoConc) && (Convert.ToDouble(0)==AV79TFPerdaPrecoConc_To) ),  0,  StringUtil.Trim( StringUtil.NToC( (decimal)(AV78TFPerdaPrecoConc), 12, 2, ".", "")),  StringUtil.Trim( StringUtil.NToC( (decimal)(AV79TFPerdaPrecoConc_To), 12, 2, ".", ""))) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV10GridState,  "TFPERDAMOTIVOPERD_SEL",  "", ! ( AV82TFPerdaMotivoPerd_Sels.Count == 0 ),  0,  AV82TFPerdaMotivoPerd_Sels.ToJSonString(false),  "") ;
			// The saved page is derived from the offset: offset 30 with 10 rows per page is page
			// 4.
			AV10GridState.gxTpr_Currentpage = subGrid_fnc_Currentpage( );
			// The key is the program name plus "GridState", the same key S122 and the save-as URL
			// use.
			new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV100Pgmname+"GridState",  AV10GridState.ToXml(false, true, "WWPGridState", "PelneTra")) ;
		}

		/// <summary>
		/// Fills the header menu's current sort and filter display from the filter fields. Each
		/// filter string has sixteen pipe-separated slots in Ddo_grid_Columnids order. A slot is
		/// empty where Ddo_grid_Includefilter, Filterisrange or Includedatalist has nothing for
		/// that column.
		/// </summary>
		protected void S142( )
		{
			/* 'SETDDOVALUES' Routine */
			Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV12OrderedBy), 4, 0))+":"+(AV13OrderedDsc ? "DSC" : "ASC");
			// Filter texts: slots 4 and 13, Revenda and Marca, are empty because those columns
			// have no text filter, and slot 16 is left empty at the end. Zero numbers show as
			// empty, so an unset filter does not display 0.
			Ddo_grid_Filteredtext_set = context.localUtil.DToC( AV40TFPerdaData, 2, "/")+"|"+AV34TFPerdaUsuNom+"|"+AV37TFPerdaCliente+"||"+AV48TFProdutosCod+"|"+AV51TFProdutosAplicacao+"|"+AV54TFProdutosMedida+"|"+AV57TFProdutosGrupo+"|"+AV60TFProdutosDescricao+"|"+((Convert.ToDouble(0)==AV63TFPerdaPreco) ? "" : StringUtil.Trim( StringUtil.NToC( (decimal)(AV63TFPerdaPreco), 12, 2, ".", "")))+"|"+((0==AV66TFPerdaVolume) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV66TFPerdaVolume), 4, 0)))+"|"+AV69TFPerdaLojaConc+"||"+AV75TFPerdaModeloConc+"|"+((Convert.ToDouble(0)==AV78TFPerdaPrecoConc) ? "" : StringUtil.Trim( StringUtil.NToC( (decimal)(AV78TFPerdaPrecoConc), 12, 2, ".", "")))+"|";
			// Range ends: only Data, Preço, Qtde. Perdida and Preço Conc (slots 1, 10, 11 and 15)
			// have a "to" value, matching Ddo_grid_Filterisrange.
			Ddo_grid_Filteredtextto_set = context.localUtil.DToC( AV41TFPerdaData_To, 2, "/")+"|||||||||"+((Convert.ToDouble(0)==AV64TFPerdaPreco_To) ? "" : StringUtil.Trim( StringUtil.NToC( (decimal)(AV64TFPerdaPreco_To), 12, 2, ".", "")))+"|"+((0==AV67TFPerdaVolume_To) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV67TFPerdaVolume_To), 4, 0)))+"||||"+((Convert.ToDouble(0)==AV79TFPerdaPrecoConc_To) ? "" : StringUtil.Trim( StringUtil.NToC( (decimal)(AV79TFPerdaPrecoConc_To), 12, 2, ".", "")))+"|";
			// Selected values: slot 1 (Data) and slots 10, 11 and 15 (the numeric columns) have no
			// list. The three multi-select columns carry a JSON array, or nothing when the
			// collection is empty.
			Ddo_grid_Selectedvalue_set = "|"+AV35TFPerdaUsuNom_Sel+"|"+AV38TFPerdaCliente_Sel+"|"+((AV46TFPerdaRevenda_Sels.Count==0) ? "" : AV46TFPerdaRevenda_Sels.ToJSonString(false))+"|"+AV49TFProdutosCod_Sel+"|"+AV52TFProdutosAplicacao_Sel+"|"+AV55TFProdutosMedida_Sel+"|"+AV58TFProdutosGrupo_Sel+"|"+AV61TFProdutosDescricao_Sel+"|||"+AV70TFPerdaLojaConc_Sel+"|"+((AV73TFPerdaMarca_Sels.Count==0) ? "" : AV73TFPerdaMarca_Sels.ToJSonString(false))+"|"+AV76TFPerdaModeloConc_Sel+"||"+((AV82TFPerdaMotivoPerd_Sels.Count==0) ? "" : AV82TFPerdaMotivoPerd_Sels.ToJSonString(false));
		}

		/// <summary>
		/// Ends the request. It flushes output, closes cursors, and closes connections only when
		/// this page built its own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Both cursors are closed by the methods that open them, RF202 and
		/// subGrid_fnc_Recordcount.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives the page's fields their starting values: empty strings, MinValue dates, new
		/// collections and new controls. It also binds the data store provider to the cursor
		/// buffers, sets the program name that keys the grid state, and disables the three action
		/// columns.
		/// </summary>
		public override void initialize( )
		{
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Filteredtextto_get = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV15FilterFullText = "";
			AV97sdtSessao = new SdtsdtSessao(context);
			AV20ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV40TFPerdaData = DateTime.MinValue;
			AV41TFPerdaData_To = DateTime.MinValue;
			AV34TFPerdaUsuNom = "";
			AV35TFPerdaUsuNom_Sel = "";
			AV37TFPerdaCliente = "";
			AV38TFPerdaCliente_Sel = "";
			AV46TFPerdaRevenda_Sels = new GxSimpleCollection<short>();
			AV48TFProdutosCod = "";
			AV49TFProdutosCod_Sel = "";
			AV51TFProdutosAplicacao = "";
			AV52TFProdutosAplicacao_Sel = "";
			AV54TFProdutosMedida = "";
			AV55TFProdutosMedida_Sel = "";
			AV57TFProdutosGrupo = "";
			AV58TFProdutosGrupo_Sel = "";
			AV60TFProdutosDescricao = "";
			AV61TFProdutosDescricao_Sel = "";
			AV69TFPerdaLojaConc = "";
			AV70TFPerdaLojaConc_Sel = "";
			AV73TFPerdaMarca_Sels = new GxSimpleCollection<string>();
			AV75TFPerdaModeloConc = "";
			AV76TFPerdaModeloConc_Sel = "";
			AV82TFPerdaMotivoPerd_Sels = new GxSimpleCollection<string>();
			AV100Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV23ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>(context, "Item", "");
			AV84DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV10GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV45TFPerdaRevenda_SelsJson = "";
			AV72TFPerdaMarca_SelsJson = "";
			AV81TFPerdaMotivoPerd_SelsJson = "";
			Ddo_grid_Caption = "";
			Ddo_grid_Filteredtext_set = "";
			Ddo_grid_Filteredtextto_set = "";
			Ddo_grid_Selectedvalue_set = "";
			Ddo_grid_Sortedstatus = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			ucDvpanel_tableheader = new GXUserControl();
			lblTextblocktitle_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnexport_Jsonclick = "";
			bttBtnexportreport_Jsonclick = "";
			bttBtneditcolumns_Jsonclick = "";
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			AV88Update = "";
			AV89Delete = "";
			AV93Display = "";
			A123PerdaGuid = Guid.Empty;
			A129PerdaTexto = "";
			A124PerdaUsuCod = "";
			A127PerdaData = DateTime.MinValue;
			A125PerdaUsuNom = "";
			A126PerdaCliente = "";
			A100ProdutosCod = "";
			A101ProdutosAplicacao = "";
			A105ProdutosMedida = "";
			A103ProdutosGrupo = "";
			A104ProdutosDescricao = "";
			A132PerdaLojaConc = "";
			A133PerdaMarca = "";
			A134PerdaModeloConc = "";
			A136PerdaMotivoPerd = "";
			ucGridpaginationbar = new GXUserControl();
			ucDdo_grid = new GXUserControl();
			ucInnewwindow1 = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			AV42DDO_PerdaDataAuxDate = DateTime.MinValue;
			AV43DDO_PerdaDataAuxDateTo = DateTime.MinValue;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV108Perdawwds_8_tfperdarevenda_sels = new GxSimpleCollection<short>();
			AV125Perdawwds_25_tfperdamarca_sels = new GxSimpleCollection<string>();
			AV130Perdawwds_30_tfperdamotivoperd_sels = new GxSimpleCollection<string>();
			scmdbuf = "";
			lV101Perdawwds_1_filterfulltext = "";
			lV104Perdawwds_4_tfperdausunom = "";
			lV106Perdawwds_6_tfperdacliente = "";
			lV109Perdawwds_9_tfprodutoscod = "";
			lV111Perdawwds_11_tfprodutosaplicacao = "";
			lV113Perdawwds_13_tfprodutosmedida = "";
			lV115Perdawwds_15_tfprodutosgrupo = "";
			lV117Perdawwds_17_tfprodutosdescricao = "";
			lV123Perdawwds_23_tfperdalojaconc = "";
			lV126Perdawwds_26_tfperdamodeloconc = "";
			AV101Perdawwds_1_filterfulltext = "";
			AV102Perdawwds_2_tfperdadata = DateTime.MinValue;
			AV103Perdawwds_3_tfperdadata_to = DateTime.MinValue;
			AV105Perdawwds_5_tfperdausunom_sel = "";
			AV104Perdawwds_4_tfperdausunom = "";
			AV107Perdawwds_7_tfperdacliente_sel = "";
			AV106Perdawwds_6_tfperdacliente = "";
			AV110Perdawwds_10_tfprodutoscod_sel = "";
			AV109Perdawwds_9_tfprodutoscod = "";
			AV112Perdawwds_12_tfprodutosaplicacao_sel = "";
			AV111Perdawwds_11_tfprodutosaplicacao = "";
			AV114Perdawwds_14_tfprodutosmedida_sel = "";
			AV113Perdawwds_13_tfprodutosmedida = "";
			AV116Perdawwds_16_tfprodutosgrupo_sel = "";
			AV115Perdawwds_15_tfprodutosgrupo = "";
			AV118Perdawwds_18_tfprodutosdescricao_sel = "";
			AV117Perdawwds_17_tfprodutosdescricao = "";
			AV124Perdawwds_24_tfperdalojaconc_sel = "";
			AV123Perdawwds_23_tfperdalojaconc = "";
			AV127Perdawwds_27_tfperdamodeloconc_sel = "";
			AV126Perdawwds_26_tfperdamodeloconc = "";
			// One-element buffers that the provider fills for cursor 0; RF202 reads index 0 after
			// each fetch.
			H00202_A136PerdaMotivoPerd = new string[] {""} ;
			H00202_n136PerdaMotivoPerd = new bool[] {false} ;
			H00202_A135PerdaPrecoConc = new double[1] ;
			H00202_n135PerdaPrecoConc = new bool[] {false} ;
			H00202_A134PerdaModeloConc = new string[] {""} ;
			H00202_n134PerdaModeloConc = new bool[] {false} ;
			H00202_A133PerdaMarca = new string[] {""} ;
			H00202_n133PerdaMarca = new bool[] {false} ;
			H00202_A132PerdaLojaConc = new string[] {""} ;
			H00202_n132PerdaLojaConc = new bool[] {false} ;
			H00202_A131PerdaVolume = new short[1] ;
			H00202_A130PerdaPreco = new double[1] ;
			H00202_A104ProdutosDescricao = new string[] {""} ;
			H00202_A103ProdutosGrupo = new string[] {""} ;
			H00202_A105ProdutosMedida = new string[] {""} ;
			H00202_A101ProdutosAplicacao = new string[] {""} ;
			H00202_A100ProdutosCod = new string[] {""} ;
			H00202_A128PerdaRevenda = new short[1] ;
			H00202_A126PerdaCliente = new string[] {""} ;
			H00202_n126PerdaCliente = new bool[] {false} ;
			H00202_A125PerdaUsuNom = new string[] {""} ;
			H00202_n125PerdaUsuNom = new bool[] {false} ;
			H00202_A127PerdaData = new DateTime[] {DateTime.MinValue} ;
			H00202_n127PerdaData = new bool[] {false} ;
			H00202_A124PerdaUsuCod = new string[] {""} ;
			H00202_A129PerdaTexto = new string[] {""} ;
			H00202_A123PerdaGuid = new Guid[] {Guid.Empty} ;
			// Single-value buffer for the count that cursor 1 returns.
			H00203_AGRID_nRecordCount = new long[1] ;
			GXt_SdtsdtSessao1 = new SdtsdtSessao(context);
			AV7HTTPRequest = new GxHttpRequest( context);
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV22Session = context.GetSession();
			AV18ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV24ManageFiltersXml = "";
			AV16ExcelFilename = "";
			AV17ErrorMessage = "";
			AV19UserCustomValue = "";
			AV21ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>(context, "Item", "");
			AV11GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			GXt_char3 = "";
			GXt_char5 = "";
			GXt_char14 = "";
			GXt_char13 = "";
			GXt_char12 = "";
			GXt_char11 = "";
			GXt_char10 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "";
			Ddo_gridcolumnsselector_Caption = "";
			GXt_char15 = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "";
			GXCCtl = "";
			// The first buffer list belongs to cursor 0 (H00202) and the second to cursor 1
			// (H00203), matching the indexes that RF202 and subGrid_fnc_Recordcount pass to
			// execute.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.perdaww__default(),
				new Object[][] {
					new Object[] {
					H00202_A136PerdaMotivoPerd, H00202_n136PerdaMotivoPerd, H00202_A135PerdaPrecoConc, H00202_n135PerdaPrecoConc, H00202_A134PerdaModeloConc, H00202_n134PerdaModeloConc, H00202_A133PerdaMarca, H00202_n133PerdaMarca, H00202_A132PerdaLojaConc, H00202_n132PerdaLojaConc,
					H00202_A131PerdaVolume, H00202_A130PerdaPreco, H00202_A104ProdutosDescricao, H00202_A103ProdutosGrupo, H00202_A105ProdutosMedida, H00202_A101ProdutosAplicacao, H00202_A100ProdutosCod, H00202_A128PerdaRevenda, H00202_A126PerdaCliente, H00202_n126PerdaCliente,
					H00202_A125PerdaUsuNom, H00202_n125PerdaUsuNom, H00202_A127PerdaData, H00202_n127PerdaData, H00202_A124PerdaUsuCod, H00202_A129PerdaTexto, H00202_A123PerdaGuid
					}
					, new Object[] {
					H00203_AGRID_nRecordCount
					}
				}
			);
			// The program name prefixes the grid state key, giving "PerdaWWGridState" in S122,
			// S132 and the save-as URL.
			AV100Pgmname = "PerdaWW";
			context.Gx_err = 0;
			// The three action columns hold text that cannot be edited.
			edtavUpdate_Enabled = 0;
			edtavDelete_Enabled = 0;
			edtavDisplay_Enabled = 0;
		}

		/// <summary>
		/// Sets the form caption, page size, control captions and column menu configuration.
		/// webExecute calls it first on each request.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			Form.Caption = "Perdas";
			// Ten rows per page. The paging math and RF202's page loop both use this value.
			subGrid_Rows = 10;
			Dvpanel_tableheader_Title = "Perdas";
			bttBtnexport_Jsonclick = "'DOEXPORT'";
			bttBtnexportreport_Jsonclick = "'DOEXPORTREPORT'";
			bttBtneditcolumns_Enabled = 1;
			Ddo_gridcolumnsselector_Caption = "Selecionar colunas";
			Ddo_managefilters_Caption = "Filtros";
			edtavFilterfulltext_Enabled = 1;
			edtPerdaData_Visible = 1;
			edtPerdaUsuNom_Visible = 1;
			edtPerdaCliente_Visible = 1;
			cmbPerdaRevenda_Visible = 1;
			edtProdutosCod_Visible = 1;
			edtProdutosAplicacao_Visible = 1;
			edtProdutosMedida_Visible = 1;
			edtProdutosGrupo_Visible = 1;
			edtProdutosDescricao_Visible = 1;
			edtPerdaPreco_Visible = 1;
			edtPerdaVolume_Visible = 1;
			edtPerdaLojaConc_Visible = 1;
			cmbPerdaMarca_Visible = 1;
			edtPerdaModeloConc_Visible = 1;
			edtPerdaPrecoConc_Visible = 1;
			cmbPerdaMotivoPerd_Visible = 1;
			Gridpaginationbar_Class = "PaginationBar";
			Gridpaginationbar_Previous = "Anterior";
			Gridpaginationbar_Next = "Próxima";
			Gridpaginationbar_Last = "Última";
			Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
			Gridpaginationbar_Emptygridcaption = "Nenhum registro encontrado";
			// Column menu configuration, with sixteen pipe-separated slots per string in Columnids
			// order. A "T" turns a feature on for that column, and an empty slot leaves it off.
			Ddo_grid_Caption = "Data|Consultor|Cliente|Revenda|Cod|Aplicação|Medida|Grupo|Descrição|Preço|Qtde. Perdida|Loja Conc.|Marca|Modelo Conc|Preço Conc|Motivo";
			Ddo_grid_Columnids = "PerdaData|PerdaUsuNom|PerdaCliente|PerdaRevenda|ProdutosCod|ProdutosAplicacao|ProdutosMedida|ProdutosGrupo|ProdutosDescricao|PerdaPreco|PerdaVolume|PerdaLojaConc|PerdaMarca|PerdaModeloConc|PerdaPrecoConc|PerdaMotivoPerd";
			// Sort numbers 2 to 17 in column order. E14202 stores the chosen number in
			// AV12OrderedBy, and the cursors receive it.
			Ddo_grid_Columnssortvalues = "2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17";
			Ddo_grid_Includefilter = "T|T|T||T|T|T|T|T|T|T|T||T|T|";
			// Data is a date range; Preço, Qtde. Perdida and Preço Conc are numeric ranges; the
			// other filtered columns take text.
			Ddo_grid_Filtertype = "Date|Character|Character||Character|Character|Character|Character|Character|Numeric|Numeric|Character||Character|Numeric|";
			Ddo_grid_Filterisrange = "T|||||||||T|T||||T|";
			Ddo_grid_Includedatalist = "|T|T|T|T|T|T|T|T|||T|T|T||T";
			Ddo_grid_Datalisttype = "|Dynamic|Dynamic|FixedValues|Dynamic|Dynamic|Dynamic|Dynamic|Dynamic|||Dynamic|FixedValues|Dynamic||FixedValues";
			// Multiple selection is on for Revenda, Marca and Motivo, the three columns whose
			// filters are collections. Their lists use fixed values.
			Ddo_grid_Allowmultipleselection = "|||T|||||||||T|||T";
			// Fixed list entries are value:label pairs separated by commas, placed in the slots of
			// the three multi-select columns. Revenda's values are numbers, matching its short
			// collection; the other two are text.
			Ddo_grid_Datalistfixedvalues = "|||1:Pelrino,2:Calrara,3:Escandinavia,4:Ixlanor|||||||||:(Marca),Firestone:Firestone,Brigestone:Brigestone,Dayton:Dayton,Michelan:Michelan,Pirelli:Pirelli,Goodyer:Goodyer,Continental:Continental,Dunlop:Dunlop,Kumbo:Kumbo,General Tire:General Tire,Hanlook:Hanlook,Titan:Titan,Levorin:Levorin,Tortuga:Tortuga,OM Importados:OM Importados|||:(Motivo Perda),Preço:Preço,Condições Pagto:Condições de pagamento,Crédito:Crédito,Falta de Estoque:Falta de Estoque,Qualidade:Qualidade,Entrega:Entrega,Outros:Outros";
		}

		/// <summary>
		/// Names of the page's fixed controls; SubsflControlProps_432 replaces the row control
		/// names for each row. STRUP200 reads the search box under the name set here.
		/// </summary>
		protected void init_default_properties( )
		{
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
			divTableactions_Internalname = "TABLEACTIONS";
			bttBtnexport_Internalname = "BTNEXPORT";
			bttBtnexportreport_Internalname = "BTNEXPORTREPORT";
			bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
			edtavFilterfulltext_Internalname = "vFILTERFULLTEXT";
			Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
			edtavUpdate_Internalname = "vUPDATE";
			edtavDelete_Internalname = "vDELETE";
			edtavDisplay_Internalname = "vDISPLAY";
			subGrid_Internalname = "GRID";
			Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
			Ddo_grid_Internalname = "DDO_GRID";
			Innewwindow1_Internalname = "INNEWWINDOW1";
			Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
		}

		/// <summary>
		/// Set to 1 once RF202 has loaded the grid in this request; WB200 checks it to avoid
		/// loading twice.
		/// </summary>
		private short nGXsfl_43_Loaded ;
		/// <summary>
		/// 1 when the last load read the cursor to its end, 0 when rows remained.
		/// </summary>
		private short GRID_nEOF ;
		/// <summary>
		/// Sort number from Ddo_grid_Columnssortvalues, 1 by default; the direction is held in
		/// AV13OrderedDsc.
		/// </summary>
		private short AV12OrderedBy ;
		/// <summary>
		/// 1 while E20202 applies a saved filter, otherwise 0; it is carried between requests in a
		/// hidden field.
		/// </summary>
		private short AV25ManageFiltersExecutionStep ;
		private short AV66TFPerdaVolume ;
		private short AV67TFPerdaVolume_To ;
		private short A128PerdaRevenda ;
		private short A131PerdaVolume ;
		private short AV121Perdawwds_21_tfperdavolume ;
		private short AV122Perdawwds_22_tfperdavolume_to ;
		private short[] H00202_A131PerdaVolume ;
		private short[] H00202_A128PerdaRevenda ;
		/// <summary>
		/// Rows per page, 10 from initialize_properties; 0 or less turns paging off.
		/// </summary>
		private int subGrid_Rows ;
		/// <summary>
		/// Index of the next grid row, counting from 1; its padded form is sGXsfl_43_idx.
		/// </summary>
		private int nGXsfl_43_idx ;
		private int edtavUpdate_Enabled ;
		private int edtavDelete_Enabled ;
		private int edtavDisplay_Enabled ;
		private int edtavFilterfulltext_Enabled ;
		private int bttBtneditcolumns_Enabled ;
		private int edtPerdaData_Visible ;
		private int edtPerdaUsuNom_Visible ;
		private int edtPerdaCliente_Visible ;
		private int cmbPerdaRevenda_Visible ;
		private int edtProdutosCod_Visible ;
		private int edtProdutosAplicacao_Visible ;
		private int edtProdutosMedida_Visible ;
		private int edtProdutosGrupo_Visible ;
		private int edtProdutosDescricao_Visible ;
		private int edtPerdaPreco_Visible ;
		private int edtPerdaVolume_Visible ;
		private int edtPerdaLojaConc_Visible ;
		private int cmbPerdaMarca_Visible ;
		private int edtPerdaModeloConc_Visible ;
		private int edtPerdaPrecoConc_Visible ;
		private int cmbPerdaMotivoPerd_Visible ;
		private int AV14PageToGo ;
		private int AV131GXV1 ;
		/// <summary>
		/// Paging bounds for cursor 0: the offset of the first row and one more than the page size.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		/// <summary>
		/// Zero-based offset of the first row on the current page; 20 with 10 rows per page is page
		/// 3.
		/// </summary>
		private long GRID_nFirstRecordOnPage ;
		/// <summary>
		/// Rows added in the current load; RF202's loop stops when it reaches the page size.
		/// </summary>
		private long GRID_nCurrentRecord ;
		/// <summary>
		/// Total rows matching the filters, from the count cursor; used for the page count.
		/// </summary>
		private long GRID_nRecordCount ;
		private long[] H00203_AGRID_nRecordCount ;
		private double AV63TFPerdaPreco ;
		private double AV64TFPerdaPreco_To ;
		private double AV78TFPerdaPrecoConc ;
		private double AV79TFPerdaPrecoConc_To ;
		private double A130PerdaPreco ;
		private double A135PerdaPrecoConc ;
		private double AV119Perdawwds_19_tfperdapreco ;
		private double AV120Perdawwds_20_tfperdapreco_to ;
		private double AV128Perdawwds_28_tfperdaprecoconc ;
		private double AV129Perdawwds_29_tfperdaprecoconc_to ;
		private double[] H00202_A135PerdaPrecoConc ;
		private double[] H00202_A130PerdaPreco ;
		private string Gridpaginationbar_Selectedpage ;
		private string Ddo_grid_Activeeventkey ;
		private string Ddo_grid_Selectedvalue_get ;
		private string Ddo_grid_Filteredtextto_get ;
		private string Ddo_grid_Filteredtext_get ;
		private string Ddo_grid_Selectedcolumn ;
		private string Ddo_gridcolumnsselector_Columnsselectorvalues ;
		private string Ddo_managefilters_Activeeventkey ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Four-digit form of the row index used in row control names, such as "0001".
		/// </summary>
		private string sGXsfl_43_idx="0001" ;
		private string AV15FilterFullText ;
		private string AV34TFPerdaUsuNom ;
		private string AV35TFPerdaUsuNom_Sel ;
		private string AV37TFPerdaCliente ;
		private string AV38TFPerdaCliente_Sel ;
		private string AV48TFProdutosCod ;
		private string AV49TFProdutosCod_Sel ;
		private string AV51TFProdutosAplicacao ;
		private string AV52TFProdutosAplicacao_Sel ;
		private string AV54TFProdutosMedida ;
		private string AV55TFProdutosMedida_Sel ;
		private string AV57TFProdutosGrupo ;
		private string AV58TFProdutosGrupo_Sel ;
		private string AV60TFProdutosDescricao ;
		private string AV61TFProdutosDescricao_Sel ;
		private string AV69TFPerdaLojaConc ;
		private string AV70TFPerdaLojaConc_Sel ;
		private string AV75TFPerdaModeloConc ;
		private string AV76TFPerdaModeloConc_Sel ;
		private string AV100Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string AV45TFPerdaRevenda_SelsJson ;
		private string AV72TFPerdaMarca_SelsJson ;
		private string AV81TFPerdaMotivoPerd_SelsJson ;
		private string Ddo_grid_Caption ;
		private string Ddo_grid_Columnids ;
		private string Ddo_grid_Columnssortvalues ;
		private string Ddo_grid_Includefilter ;
		private string Ddo_grid_Filtertype ;
		private string Ddo_grid_Filterisrange ;
		private string Ddo_grid_Includedatalist ;
		private string Ddo_grid_Datalisttype ;
		private string Ddo_grid_Allowmultipleselection ;
		private string Ddo_grid_Datalistfixedvalues ;
		private string Ddo_grid_Filteredtext_set ;
		private string Ddo_grid_Filteredtextto_set ;
		private string Ddo_grid_Selectedvalue_set ;
		private string Ddo_grid_Sortedstatus ;
		private string Ddo_managefilters_Caption ;
		private string Ddo_gridcolumnsselector_Caption ;
		private string GXt_char15 ;
		private string Dvpanel_tableheader_Title ;
		private string Gridpaginationbar_Class ;
		private string Gridpaginationbar_Previous ;
		private string Gridpaginationbar_Next ;
		private string Gridpaginationbar_Last ;
		private string Gridpaginationbar_Caption ;
		private string Gridpaginationbar_Emptygridcaption ;
		private string Innewwindow1_Target ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTextblocktitle_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string ROClassString ;
		private string GXCCtl ;
		private string bttBtnexport_Jsonclick ;
		private string bttBtnexportreport_Jsonclick ;
		private string bttBtneditcolumns_Jsonclick ;
		private string sStyleString ;
		private string subGrid_Linesclass ;
		private string AV88Update ;
		private string AV89Delete ;
		private string AV93Display ;
		private string A129PerdaTexto ;
		private string A124PerdaUsuCod ;
		private string A125PerdaUsuNom ;
		private string A126PerdaCliente ;
		private string A100ProdutosCod ;
		private string A101ProdutosAplicacao ;
		private string A105ProdutosMedida ;
		private string A103ProdutosGrupo ;
		private string A104ProdutosDescricao ;
		private string A132PerdaLojaConc ;
		private string A133PerdaMarca ;
		private string A134PerdaModeloConc ;
		private string A136PerdaMotivoPerd ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string scmdbuf ;
		/// <summary>
		/// Wildcard patterns built in subGrid_fnc_Recordcount from the Perdawwds copies and passed
		/// to both cursors.
		/// </summary>
		private string lV101Perdawwds_1_filterfulltext ;
		private string lV104Perdawwds_4_tfperdausunom ;
		private string lV106Perdawwds_6_tfperdacliente ;
		private string lV109Perdawwds_9_tfprodutoscod ;
		private string lV111Perdawwds_11_tfprodutosaplicacao ;
		private string lV113Perdawwds_13_tfprodutosmedida ;
		private string lV115Perdawwds_15_tfprodutosgrupo ;
		private string lV117Perdawwds_17_tfprodutosdescricao ;
		private string lV123Perdawwds_23_tfperdalojaconc ;
		private string lV126Perdawwds_26_tfperdamodeloconc ;
		/// <summary>
		/// Copies of the filter fields taken in RF202; both cursors read these values.
		/// </summary>
		private string AV101Perdawwds_1_filterfulltext ;
		private string AV104Perdawwds_4_tfperdausunom ;
		private string AV105Perdawwds_5_tfperdausunom_sel ;
		private string AV106Perdawwds_6_tfperdacliente ;
		private string AV107Perdawwds_7_tfperdacliente_sel ;
		private string AV109Perdawwds_9_tfprodutoscod ;
		private string AV110Perdawwds_10_tfprodutoscod_sel ;
		private string AV111Perdawwds_11_tfprodutosaplicacao ;
		private string AV112Perdawwds_12_tfprodutosaplicacao_sel ;
		private string AV113Perdawwds_13_tfprodutosmedida ;
		private string AV114Perdawwds_14_tfprodutosmedida_sel ;
		private string AV115Perdawwds_15_tfprodutosgrupo ;
		private string AV116Perdawwds_16_tfprodutosgrupo_sel ;
		private string AV117Perdawwds_17_tfprodutosdescricao ;
		private string AV118Perdawwds_18_tfprodutosdescricao_sel ;
		private string AV123Perdawwds_23_tfperdalojaconc ;
		private string AV124Perdawwds_24_tfperdalojaconc_sel ;
		private string AV126Perdawwds_26_tfperdamodeloconc ;
		private string AV127Perdawwds_27_tfperdamodeloconc_sel ;
		private string AV18ColumnsSelectorXML ;
		private string AV24ManageFiltersXml ;
		private string AV16ExcelFilename ;
		private string AV17ErrorMessage ;
		private string AV19UserCustomValue ;
		private string GXt_char3 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char9 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string GXt_char12 ;
		private string GXt_char13 ;
		private string GXt_char14 ;
		private string divLayoutmaintable_Internalname ;
		private string Dvpanel_tableheader_Internalname ;
		private string divTableactions_Internalname ;
		private string bttBtnexport_Internalname ;
		private string bttBtnexportreport_Internalname ;
		private string bttBtneditcolumns_Internalname ;
		private string edtavFilterfulltext_Internalname ;
		private string Ddo_managefilters_Internalname ;
		private string subGrid_Internalname ;
		private string Gridpaginationbar_Internalname ;
		private string Ddo_grid_Internalname ;
		private string Innewwindow1_Internalname ;
		private string Ddo_gridcolumnsselector_Internalname ;
		private string edtavUpdate_Internalname ;
		private string edtavDelete_Internalname ;
		private string edtavDisplay_Internalname ;
		private string edtPerdaData_Internalname ;
		private string edtPerdaUsuNom_Internalname ;
		private string edtPerdaCliente_Internalname ;
		private string cmbPerdaRevenda_Internalname ;
		private string edtProdutosCod_Internalname ;
		private string edtProdutosAplicacao_Internalname ;
		private string edtProdutosMedida_Internalname ;
		private string edtProdutosGrupo_Internalname ;
		private string edtProdutosDescricao_Internalname ;
		private string edtPerdaPreco_Internalname ;
		private string edtPerdaVolume_Internalname ;
		private string edtPerdaLojaConc_Internalname ;
		private string cmbPerdaMarca_Internalname ;
		private string edtPerdaModeloConc_Internalname ;
		private string edtPerdaPrecoConc_Internalname ;
		private string cmbPerdaMotivoPerd_Internalname ;
		private string[] H00202_A136PerdaMotivoPerd ;
		private string[] H00202_A134PerdaModeloConc ;
		private string[] H00202_A133PerdaMarca ;
		private string[] H00202_A132PerdaLojaConc ;
		private string[] H00202_A104ProdutosDescricao ;
		private string[] H00202_A103ProdutosGrupo ;
		private string[] H00202_A105ProdutosMedida ;
		private string[] H00202_A101ProdutosAplicacao ;
		private string[] H00202_A100ProdutosCod ;
		private string[] H00202_A126PerdaCliente ;
		private string[] H00202_A125PerdaUsuNom ;
		private string[] H00202_A124PerdaUsuCod ;
		private string[] H00202_A129PerdaTexto ;
		private DateTime AV40TFPerdaData ;
		private DateTime AV41TFPerdaData_To ;
		private DateTime A127PerdaData ;
		private DateTime AV42DDO_PerdaDataAuxDate ;
		private DateTime AV43DDO_PerdaDataAuxDateTo ;
		private DateTime AV102Perdawwds_2_tfperdadata ;
		private DateTime AV103Perdawwds_3_tfperdadata_to ;
		private DateTime[] H00202_A127PerdaData ;
		private bool AV13OrderedDsc ;
		/// <summary>
		/// True while RF202 is loading rows.
		/// </summary>
		private bool bGXsfl_43_Refreshing=false ;
		/// <summary>
		/// Set when a subroutine asks its caller to stop; the caller checks it after the call and
		/// returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Copied from cursor 0 with each row; sendrow_432 reads n135PerdaPrecoConc to blank that
		/// price.
		/// </summary>
		private bool n136PerdaMotivoPerd ;
		private bool n135PerdaPrecoConc ;
		private bool n134PerdaModeloConc ;
		private bool n133PerdaMarca ;
		private bool n132PerdaLojaConc ;
		private bool n126PerdaCliente ;
		private bool n125PerdaUsuNom ;
		private bool n127PerdaData ;
		private bool[] H00202_n136PerdaMotivoPerd ;
		private bool[] H00202_n135PerdaPrecoConc ;
		private bool[] H00202_n134PerdaModeloConc ;
		private bool[] H00202_n133PerdaMarca ;
		private bool[] H00202_n132PerdaLojaConc ;
		private bool[] H00202_n126PerdaCliente ;
		private bool[] H00202_n125PerdaUsuNom ;
		private bool[] H00202_n127PerdaData ;
		private Guid A123PerdaGuid ;
		private Guid[] H00202_A123PerdaGuid ;
		private GXWebForm Form ;
		private GXWebGrid GridContainer ;
		private GXWebRow GridRow ;
		private GXWebColumn GridColumn ;
		private GXUserControl ucDvpanel_tableheader ;
		private GXUserControl ucGridpaginationbar ;
		private GXUserControl ucDdo_grid ;
		private GXUserControl ucInnewwindow1 ;
		private GXUserControl ucDdo_gridcolumnsselector ;
		private GXUserControl ucDdo_managefilters ;
		private GxHttpRequest AV7HTTPRequest ;
		/// <summary>
		/// Session that holds the column selector XML under "PerdaWWColumnsSelector".
		/// </summary>
		private IGxSession AV22Session ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Data store provider that runs cursor 0, the page query, and cursor 1, the count.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private GxSimpleCollection<short> AV46TFPerdaRevenda_Sels ;
		private GxSimpleCollection<short> AV108Perdawwds_8_tfperdarevenda_sels ;
		private GxSimpleCollection<string> AV73TFPerdaMarca_Sels ;
		private GxSimpleCollection<string> AV82TFPerdaMotivoPerd_Sels ;
		private GxSimpleCollection<string> AV125Perdawwds_25_tfperdamarca_sels ;
		private GxSimpleCollection<string> AV130Perdawwds_30_tfperdamotivoperd_sels ;
		private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV23ManageFiltersData ;
		private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 ;
		/// <summary>
		/// Session data for the signed-in user, fetched on each request; its user value goes to
		/// both cursors.
		/// </summary>
		private SdtsdtSessao AV97sdtSessao ;
		private SdtsdtSessao GXt_SdtsdtSessao1 ;
		/// <summary>
		/// Column selector for the grid, rebuilt by S112 and restored from the session by S152.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV20ColumnsSelector ;
		/// <summary>
		/// Scratch selector that holds saved or posted choices before they are applied to
		/// AV20ColumnsSelector.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV21ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV84DDO_TitleSettingsIcons ;
		private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 ;
		/// <summary>
		/// Grid state read by S122 and written by S132 under "PerdaWWGridState".
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV10GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV11GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV8TrnContext ;
	}
}
