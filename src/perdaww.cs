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
		public override void cleanup( )
		{
			// Output is flushed before cursors and connections are closed, so whatever is still
			// buffered is sent first.
			flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this page is the main object. When it runs inside
			// another object, the shared context keeps its connections for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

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
			// Date filter bounds start at DateTime.MinValue, the value that stands for no date, so
			// an unset range applies no limit.
			AV40TFPerdaData = DateTime.MinValue;
			AV41TFPerdaData_To = DateTime.MinValue;
			AV34TFPerdaUsuNom = "";
			AV35TFPerdaUsuNom_Sel = "";
			AV37TFPerdaCliente = "";
			AV38TFPerdaCliente_Sel = "";
			// Multi-select column filters are kept as collections, empty when nothing is chosen,
			// and always allocated so later code can add to them without a null check.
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
			// These JSON strings are the serialized form of the multi-select collections above.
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
			// The Perdawwds copies keep the filter values that the grid query reads, separate from
			// the values being edited on the page.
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
			// Each H00202 buffer holds one element, which each fetch of the grid query fills at
			// index 0. The n-prefixed booleans are null flags for the nullable columns, so a null
			// column can be told apart from an empty string or zero.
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
			// The second cursor writes only a row count here, which the grid uses for paging.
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
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "";
			GXCCtl = "";
			// The buffer arrays below are bound by position: each inner array must list its
			// buffers in the same order as the columns of the matching cursor in perdaww__default.
			// Reordering, adding or dropping one without changing the cursor puts values into the
			// wrong fields or fails on type.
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
			// The program name is set after the field reset, so it ends up as "PerdaWW" and not as
			// an empty string.
			AV100Pgmname = "PerdaWW";
			AV100Pgmname = "PerdaWW";
			// The error code is reset so later checks do not see a leftover value from an earlier
			// call on the same context.
			context.Gx_err = 0;
			// The Update, Delete and Display grid cells are read-only. They show per-row actions
			// rather than editable values.
			edtavUpdate_Enabled = 0;
			edtavDelete_Enabled = 0;
			edtavDisplay_Enabled = 0;
		}
	}
}
