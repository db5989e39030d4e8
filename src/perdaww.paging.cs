/*
 * Moves a paged grid of records by changing the zero-based offset GRID_nFirstRecordOnPage:
 * forward, back, to the last page, or to a numbered page. Each paging method first mirrors the
 * current filter variables into the numbered AV101 to AV130 set. When the offset changes, it
 * writes the offset to a hidden field and sends integrity footer hashes. In full AJAX mode it also
 * reruns gxgrGrid_refresh with the filters, session data, column selector, program name and
 * ordering. The forward and back methods return 2 without writing anything when the page cannot
 * move. before_start_formulas sets the program name that every refresh call passes, clears the
 * error code and disables three grid editors.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class perdaww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Advances one page only when the total count is at least one page and GRID_nEOF is 0. For
      /// example, with 10 rows per page, 25 records and offset 0, the offset becomes 10. If the
      /// step is refused, it returns 2 and leaves the offset, the hidden field and the grid
      /// untouched. Otherwise it returns 0 or 2 depending on GRID_nEOF, which it reads after the
      /// refresh.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // The thirty mirror assignments run first, so the numbered copies hold the current filter
         // values before the count and the refresh below. The same block opens all four paging
         // methods, and a filter added to one must be added to all four.
         AV101Perdawwds_1_filterfulltext = AV15FilterFullText ;
         AV102Perdawwds_2_tfperdadata = AV40TFPerdaData ;
         AV103Perdawwds_3_tfperdadata_to = AV41TFPerdaData_To ;
         AV104Perdawwds_4_tfperdausunom = AV34TFPerdaUsuNom ;
         AV105Perdawwds_5_tfperdausunom_sel = AV35TFPerdaUsuNom_Sel ;
         AV106Perdawwds_6_tfperdacliente = AV37TFPerdaCliente ;
         AV107Perdawwds_7_tfperdacliente_sel = AV38TFPerdaCliente_Sel ;
         AV108Perdawwds_8_tfperdarevenda_sels = AV46TFPerdaRevenda_Sels ;
         AV109Perdawwds_9_tfprodutoscod = AV48TFProdutosCod ;
         AV110Perdawwds_10_tfprodutoscod_sel = AV49TFProdutosCod_Sel ;
         AV111Perdawwds_11_tfprodutosaplicacao = AV51TFProdutosAplicacao ;
         AV112Perdawwds_12_tfprodutosaplicacao_sel = AV52TFProdutosAplicacao_Sel ;
         AV113Perdawwds_13_tfprodutosmedida = AV54TFProdutosMedida ;
         AV114Perdawwds_14_tfprodutosmedida_sel = AV55TFProdutosMedida_Sel ;
         AV115Perdawwds_15_tfprodutosgrupo = AV57TFProdutosGrupo ;
         AV116Perdawwds_16_tfprodutosgrupo_sel = AV58TFProdutosGrupo_Sel ;
         AV117Perdawwds_17_tfprodutosdescricao = AV60TFProdutosDescricao ;
         AV118Perdawwds_18_tfprodutosdescricao_sel = AV61TFProdutosDescricao_Sel ;
         AV119Perdawwds_19_tfperdapreco = AV63TFPerdaPreco ;
         AV120Perdawwds_20_tfperdapreco_to = AV64TFPerdaPreco_To ;
         AV121Perdawwds_21_tfperdavolume = AV66TFPerdaVolume ;
         AV122Perdawwds_22_tfperdavolume_to = AV67TFPerdaVolume_To ;
         AV123Perdawwds_23_tfperdalojaconc = AV69TFPerdaLojaConc ;
         AV124Perdawwds_24_tfperdalojaconc_sel = AV70TFPerdaLojaConc_Sel ;
         AV125Perdawwds_25_tfperdamarca_sels = AV73TFPerdaMarca_Sels ;
         AV126Perdawwds_26_tfperdamodeloconc = AV75TFPerdaModeloConc ;
         AV127Perdawwds_27_tfperdamodeloconc_sel = AV76TFPerdaModeloConc_Sel ;
         AV128Perdawwds_28_tfperdaprecoconc = AV78TFPerdaPrecoConc ;
         AV129Perdawwds_29_tfperdaprecoconc_to = AV79TFPerdaPrecoConc_To ;
         AV130Perdawwds_30_tfperdamotivoperd_sels = AV82TFPerdaMotivoPerd_Sels ;
         // The count is kept in the GRID_nRecordCount field rather than a local. subgrid_lastpage
         // fills the same field the same way.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The gate compares the total count with the page size, not the current offset. Stopping
         // at the end of the data therefore depends on GRID_nEOF being nonzero. With 25 records
         // and offset 20, the offset would still grow to 30 if GRID_nEOF were 0.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // Recordsperpage is added as-is and the sum is cast back to long, the field's type.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // Early exit: no hidden field, no container property, no refresh and no integrity
            // hashes are sent on this path.
            return 2 ;
         }
         // Writes the new offset to a hidden field as a whole number with up to 15 digits, no
         // decimals and "." as the separator, and puts it on the grid container as well.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // Outside full AJAX mode this method starts no refresh. It only writes the hidden field
         // and the container property.
         if ( isFullAjaxMode( ) )
         {
            // The argument order matters and is identical in all four paging methods: rows,
            // full-text filter, session data, manage-filters step, column selector, then each
            // filter value with its _To or _Sel partner, program name, order column and descending
            // flag.
            gxgrGrid_refresh( subGrid_Rows, AV15FilterFullText, AV97sdtSessao, AV25ManageFiltersExecutionStep, AV20ColumnsSelector, AV40TFPerdaData, AV41TFPerdaData_To, AV34TFPerdaUsuNom, AV35TFPerdaUsuNom_Sel, AV37TFPerdaCliente, AV38TFPerdaCliente_Sel, AV46TFPerdaRevenda_Sels, AV48TFProdutosCod, AV49TFProdutosCod_Sel, AV51TFProdutosAplicacao, AV52TFProdutosAplicacao_Sel, AV54TFProdutosMedida, AV55TFProdutosMedida_Sel, AV57TFProdutosGrupo, AV58TFProdutosGrupo_Sel, AV60TFProdutosDescricao, AV61TFProdutosDescricao_Sel, AV63TFPerdaPreco, AV64TFPerdaPreco_To, AV66TFPerdaVolume, AV67TFPerdaVolume_To, AV69TFPerdaLojaConc, AV70TFPerdaLojaConc_Sel, AV73TFPerdaMarca_Sels, AV75TFPerdaModeloConc, AV76TFPerdaModeloConc_Sel, AV78TFPerdaPrecoConc, AV79TFPerdaPrecoConc_To, AV82TFPerdaMotivoPerd_Sels, AV100Pgmname, AV12OrderedBy, AV13OrderedDsc) ;
         }
         // Hashes go out after the refresh call, on every path that gets past the early return.
         send_integrity_footer_hashes( ) ;
         // Returns 0 while GRID_nEOF is still 0 and 2 otherwise, even though the offset has
         // already moved.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only if the offset is at least one page size. For example, with 10
      /// rows per page, offset 20 becomes 10, while offset 5 returns 2 unchanged. Unlike
      /// subgrid_nextpage, it neither counts records nor sets the grid container property, and
      /// after moving it always returns 0.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         AV101Perdawwds_1_filterfulltext = AV15FilterFullText ;
         AV102Perdawwds_2_tfperdadata = AV40TFPerdaData ;
         AV103Perdawwds_3_tfperdadata_to = AV41TFPerdaData_To ;
         AV104Perdawwds_4_tfperdausunom = AV34TFPerdaUsuNom ;
         AV105Perdawwds_5_tfperdausunom_sel = AV35TFPerdaUsuNom_Sel ;
         AV106Perdawwds_6_tfperdacliente = AV37TFPerdaCliente ;
         AV107Perdawwds_7_tfperdacliente_sel = AV38TFPerdaCliente_Sel ;
         AV108Perdawwds_8_tfperdarevenda_sels = AV46TFPerdaRevenda_Sels ;
         AV109Perdawwds_9_tfprodutoscod = AV48TFProdutosCod ;
         AV110Perdawwds_10_tfprodutoscod_sel = AV49TFProdutosCod_Sel ;
         AV111Perdawwds_11_tfprodutosaplicacao = AV51TFProdutosAplicacao ;
         AV112Perdawwds_12_tfprodutosaplicacao_sel = AV52TFProdutosAplicacao_Sel ;
         AV113Perdawwds_13_tfprodutosmedida = AV54TFProdutosMedida ;
         AV114Perdawwds_14_tfprodutosmedida_sel = AV55TFProdutosMedida_Sel ;
         AV115Perdawwds_15_tfprodutosgrupo = AV57TFProdutosGrupo ;
         AV116Perdawwds_16_tfprodutosgrupo_sel = AV58TFProdutosGrupo_Sel ;
         AV117Perdawwds_17_tfprodutosdescricao = AV60TFProdutosDescricao ;
         AV118Perdawwds_18_tfprodutosdescricao_sel = AV61TFProdutosDescricao_Sel ;
         AV119Perdawwds_19_tfperdapreco = AV63TFPerdaPreco ;
         AV120Perdawwds_20_tfperdapreco_to = AV64TFPerdaPreco_To ;
         AV121Perdawwds_21_tfperdavolume = AV66TFPerdaVolume ;
         AV122Perdawwds_22_tfperdavolume_to = AV67TFPerdaVolume_To ;
         AV123Perdawwds_23_tfperdalojaconc = AV69TFPerdaLojaConc ;
         AV124Perdawwds_24_tfperdalojaconc_sel = AV70TFPerdaLojaConc_Sel ;
         AV125Perdawwds_25_tfperdamarca_sels = AV73TFPerdaMarca_Sels ;
         AV126Perdawwds_26_tfperdamodeloconc = AV75TFPerdaModeloConc ;
         AV127Perdawwds_27_tfperdamodeloconc_sel = AV76TFPerdaModeloConc_Sel ;
         AV128Perdawwds_28_tfperdaprecoconc = AV78TFPerdaPrecoConc ;
         AV129Perdawwds_29_tfperdaprecoconc_to = AV79TFPerdaPrecoConc_To ;
         AV130Perdawwds_30_tfperdamotivoperd_sels = AV82TFPerdaMotivoPerd_Sels ;
         // A full page must lie before the offset, so the subtraction can never make the offset
         // negative.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // Refused moves return 2 before any output, the same as in subgrid_nextpage.
            return 2 ;
         }
         // Same format as subgrid_nextpage: a left-trimmed whole number of up to 15 digits.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV15FilterFullText, AV97sdtSessao, AV25ManageFiltersExecutionStep, AV20ColumnsSelector, AV40TFPerdaData, AV41TFPerdaData_To, AV34TFPerdaUsuNom, AV35TFPerdaUsuNom_Sel, AV37TFPerdaCliente, AV38TFPerdaCliente_Sel, AV46TFPerdaRevenda_Sels, AV48TFProdutosCod, AV49TFProdutosCod_Sel, AV51TFProdutosAplicacao, AV52TFProdutosAplicacao_Sel, AV54TFProdutosMedida, AV55TFProdutosMedida_Sel, AV57TFProdutosGrupo, AV58TFProdutosGrupo_Sel, AV60TFProdutosDescricao, AV61TFProdutosDescricao_Sel, AV63TFPerdaPreco, AV64TFPerdaPreco_To, AV66TFPerdaVolume, AV67TFPerdaVolume_To, AV69TFPerdaLojaConc, AV70TFPerdaLojaConc_Sel, AV73TFPerdaMarca_Sels, AV75TFPerdaModeloConc, AV76TFPerdaModeloConc_Sel, AV78TFPerdaPrecoConc, AV79TFPerdaPrecoConc_To, AV82TFPerdaMotivoPerd_Sels, AV100Pgmname, AV12OrderedBy, AV13OrderedDsc) ;
         }
         // Integrity hashes are sent only on the successful path.
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Places the offset at the first record of the last page, computed from the total record
      /// count. It never returns 2, even when the offset does not change.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         AV101Perdawwds_1_filterfulltext = AV15FilterFullText ;
         AV102Perdawwds_2_tfperdadata = AV40TFPerdaData ;
         AV103Perdawwds_3_tfperdadata_to = AV41TFPerdaData_To ;
         AV104Perdawwds_4_tfperdausunom = AV34TFPerdaUsuNom ;
         AV105Perdawwds_5_tfperdausunom_sel = AV35TFPerdaUsuNom_Sel ;
         AV106Perdawwds_6_tfperdacliente = AV37TFPerdaCliente ;
         AV107Perdawwds_7_tfperdacliente_sel = AV38TFPerdaCliente_Sel ;
         AV108Perdawwds_8_tfperdarevenda_sels = AV46TFPerdaRevenda_Sels ;
         AV109Perdawwds_9_tfprodutoscod = AV48TFProdutosCod ;
         AV110Perdawwds_10_tfprodutoscod_sel = AV49TFProdutosCod_Sel ;
         AV111Perdawwds_11_tfprodutosaplicacao = AV51TFProdutosAplicacao ;
         AV112Perdawwds_12_tfprodutosaplicacao_sel = AV52TFProdutosAplicacao_Sel ;
         AV113Perdawwds_13_tfprodutosmedida = AV54TFProdutosMedida ;
         AV114Perdawwds_14_tfprodutosmedida_sel = AV55TFProdutosMedida_Sel ;
         AV115Perdawwds_15_tfprodutosgrupo = AV57TFProdutosGrupo ;
         AV116Perdawwds_16_tfprodutosgrupo_sel = AV58TFProdutosGrupo_Sel ;
         AV117Perdawwds_17_tfprodutosdescricao = AV60TFProdutosDescricao ;
         AV118Perdawwds_18_tfprodutosdescricao_sel = AV61TFProdutosDescricao_Sel ;
         AV119Perdawwds_19_tfperdapreco = AV63TFPerdaPreco ;
         AV120Perdawwds_20_tfperdapreco_to = AV64TFPerdaPreco_To ;
         AV121Perdawwds_21_tfperdavolume = AV66TFPerdaVolume ;
         AV122Perdawwds_22_tfperdavolume_to = AV67TFPerdaVolume_To ;
         AV123Perdawwds_23_tfperdalojaconc = AV69TFPerdaLojaConc ;
         AV124Perdawwds_24_tfperdalojaconc_sel = AV70TFPerdaLojaConc_Sel ;
         AV125Perdawwds_25_tfperdamarca_sels = AV73TFPerdaMarca_Sels ;
         AV126Perdawwds_26_tfperdamodeloconc = AV75TFPerdaModeloConc ;
         AV127Perdawwds_27_tfperdamodeloconc_sel = AV76TFPerdaModeloConc_Sel ;
         AV128Perdawwds_28_tfperdaprecoconc = AV78TFPerdaPrecoConc ;
         AV129Perdawwds_29_tfperdaprecoconc_to = AV79TFPerdaPrecoConc_To ;
         AV130Perdawwds_30_tfperdamotivoperd_sels = AV82TFPerdaMotivoPerd_Sels ;
         // The count is taken fresh on each call, after the filter mirrors are set.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // With the count at or below one page (for example 8 or exactly 10 records at 10 per
         // page), the else branch puts the offset at 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // If the count divides evenly, the last page is full. For example, 30 records at 10
            // per page give offset 30 - 10 = 20.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               // This branch is needed because subtracting a zero remainder would put the offset
               // at 30, past the last record.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // With a partial last page, the remainder is subtracted. For example, 25 records at
               // 10 per page give 25 - 5 = 20, so the last page shows records 20 to 24.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-(int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )));
            }
         }
         else
         {
            // A single page of data, or none, always starts at offset 0.
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // Same refresh call and argument order as the other paging methods, run only in full
            // AJAX mode.
            gxgrGrid_refresh( subGrid_Rows, AV15FilterFullText, AV97sdtSessao, AV25ManageFiltersExecutionStep, AV20ColumnsSelector, AV40TFPerdaData, AV41TFPerdaData_To, AV34TFPerdaUsuNom, AV35TFPerdaUsuNom_Sel, AV37TFPerdaCliente, AV38TFPerdaCliente_Sel, AV46TFPerdaRevenda_Sels, AV48TFProdutosCod, AV49TFProdutosCod_Sel, AV51TFProdutosAplicacao, AV52TFProdutosAplicacao_Sel, AV54TFProdutosMedida, AV55TFProdutosMedida_Sel, AV57TFProdutosGrupo, AV58TFProdutosGrupo_Sel, AV60TFProdutosDescricao, AV61TFProdutosDescricao_Sel, AV63TFPerdaPreco, AV64TFPerdaPreco_To, AV66TFPerdaVolume, AV67TFPerdaVolume_To, AV69TFPerdaLojaConc, AV70TFPerdaLojaConc_Sel, AV73TFPerdaMarca_Sels, AV75TFPerdaModeloConc, AV76TFPerdaModeloConc_Sel, AV78TFPerdaPrecoConc, AV79TFPerdaPrecoConc_To, AV82TFPerdaMotivoPerd_Sels, AV100Pgmname, AV12OrderedBy, AV13OrderedDsc) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Takes a one-based page number and sets the offset to Recordsperpage times (nPageNo - 1).
      /// For example, page 3 at 10 rows per page gives offset 20. The page number is not compared
      /// with the record count here, and the method always returns 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         AV101Perdawwds_1_filterfulltext = AV15FilterFullText ;
         AV102Perdawwds_2_tfperdadata = AV40TFPerdaData ;
         AV103Perdawwds_3_tfperdadata_to = AV41TFPerdaData_To ;
         AV104Perdawwds_4_tfperdausunom = AV34TFPerdaUsuNom ;
         AV105Perdawwds_5_tfperdausunom_sel = AV35TFPerdaUsuNom_Sel ;
         AV106Perdawwds_6_tfperdacliente = AV37TFPerdaCliente ;
         AV107Perdawwds_7_tfperdacliente_sel = AV38TFPerdaCliente_Sel ;
         AV108Perdawwds_8_tfperdarevenda_sels = AV46TFPerdaRevenda_Sels ;
         AV109Perdawwds_9_tfprodutoscod = AV48TFProdutosCod ;
         AV110Perdawwds_10_tfprodutoscod_sel = AV49TFProdutosCod_Sel ;
         AV111Perdawwds_11_tfprodutosaplicacao = AV51TFProdutosAplicacao ;
         AV112Perdawwds_12_tfprodutosaplicacao_sel = AV52TFProdutosAplicacao_Sel ;
         AV113Perdawwds_13_tfprodutosmedida = AV54TFProdutosMedida ;
         AV114Perdawwds_14_tfprodutosmedida_sel = AV55TFProdutosMedida_Sel ;
         AV115Perdawwds_15_tfprodutosgrupo = AV57TFProdutosGrupo ;
         AV116Perdawwds_16_tfprodutosgrupo_sel = AV58TFProdutosGrupo_Sel ;
         AV117Perdawwds_17_tfprodutosdescricao = AV60TFProdutosDescricao ;
         AV118Perdawwds_18_tfprodutosdescricao_sel = AV61TFProdutosDescricao_Sel ;
         AV119Perdawwds_19_tfperdapreco = AV63TFPerdaPreco ;
         AV120Perdawwds_20_tfperdapreco_to = AV64TFPerdaPreco_To ;
         AV121Perdawwds_21_tfperdavolume = AV66TFPerdaVolume ;
         AV122Perdawwds_22_tfperdavolume_to = AV67TFPerdaVolume_To ;
         AV123Perdawwds_23_tfperdalojaconc = AV69TFPerdaLojaConc ;
         AV124Perdawwds_24_tfperdalojaconc_sel = AV70TFPerdaLojaConc_Sel ;
         AV125Perdawwds_25_tfperdamarca_sels = AV73TFPerdaMarca_Sels ;
         AV126Perdawwds_26_tfperdamodeloconc = AV75TFPerdaModeloConc ;
         AV127Perdawwds_27_tfperdamodeloconc_sel = AV76TFPerdaModeloConc_Sel ;
         AV128Perdawwds_28_tfperdaprecoconc = AV78TFPerdaPrecoConc ;
         AV129Perdawwds_29_tfperdaprecoconc_to = AV79TFPerdaPrecoConc_To ;
         AV130Perdawwds_30_tfperdamotivoperd_sels = AV82TFPerdaMotivoPerd_Sels ;
         // Zero and negative page numbers are treated as the first page.
         if ( nPageNo > 0 )
         {
            // The multiplication is done in int and then cast to long for the offset field.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // Page 1 and any non-positive number both end at offset 0.
            GRID_nFirstRecordOnPage = 0;
         }
         // The offset is written in the same hidden-field format as the other paging methods.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV15FilterFullText, AV97sdtSessao, AV25ManageFiltersExecutionStep, AV20ColumnsSelector, AV40TFPerdaData, AV41TFPerdaData_To, AV34TFPerdaUsuNom, AV35TFPerdaUsuNom_Sel, AV37TFPerdaCliente, AV38TFPerdaCliente_Sel, AV46TFPerdaRevenda_Sels, AV48TFProdutosCod, AV49TFProdutosCod_Sel, AV51TFProdutosAplicacao, AV52TFProdutosAplicacao_Sel, AV54TFProdutosMedida, AV55TFProdutosMedida_Sel, AV57TFProdutosGrupo, AV58TFProdutosGrupo_Sel, AV60TFProdutosDescricao, AV61TFProdutosDescricao_Sel, AV63TFPerdaPreco, AV64TFPerdaPreco_To, AV66TFPerdaVolume, AV67TFPerdaVolume_To, AV69TFPerdaLojaConc, AV70TFPerdaLojaConc_Sel, AV73TFPerdaMarca_Sels, AV75TFPerdaModeloConc, AV76TFPerdaModeloConc_Sel, AV78TFPerdaPrecoConc, AV79TFPerdaPrecoConc_To, AV82TFPerdaMotivoPerd_Sels, AV100Pgmname, AV12OrderedBy, AV13OrderedDsc) ;
         }
         // Hashes are sent on the single path through this method.
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Resets per-request values before the page runs: program name, error code, and the enabled
      /// state of the update, delete and display editors. Each AssignProp call sends its value as a
      /// left-trimmed string of up to 5 digits. Its last argument is false while
      /// bGXsfl_43_Refreshing is set.
      /// </summary>
      protected void before_start_formulas( )
      {
         // AV100Pgmname is the program-name argument passed to every gxgrGrid_refresh call in the
         // paging methods.
         AV100Pgmname = "PerdaWW";
         // Clears any error code left in the shared context before the page logic runs.
         context.Gx_err = 0;
         // Each Enabled field is set before its AssignProp call, so the server value and the
         // property sent to the client agree.
         edtavUpdate_Enabled = 0;
         AssignProp("", false, edtavUpdate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUpdate_Enabled), 5, 0), !bGXsfl_43_Refreshing);
         // Same two-step pattern for the delete column: set the field to 0, then push it with
         // AssignProp.
         edtavDelete_Enabled = 0;
         AssignProp("", false, edtavDelete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDelete_Enabled), 5, 0), !bGXsfl_43_Refreshing);
         // The display column follows the same pattern. All three editors end up with Enabled
         // equal to 0.
         edtavDisplay_Enabled = 0;
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_43_Refreshing);
      }

   }

}
