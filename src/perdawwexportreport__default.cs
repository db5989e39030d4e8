/*
 * Builds, binds and reads one PostgreSQL query over the Perda table for a filtered and sorted
 * report. conditional_P006A2 assembles the SELECT text from whichever filters are set and returns
 * it with a 67-slot skip array. getDynamicStatement routes cursor 0 to that builder, and
 * cursorDefinitions declares the 67 matching parameter slots once. setParameters binds only the
 * slots the array leaves at zero, and getResults copies the 18 columns of each fetched row into
 * caller buffers. The WHERE text, the skip array, the parameter table and the binding code share
 * one slot numbering, so a change to any of them must be carried into all four.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
using NpgsqlTypes;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper with a single cursor, index 0. Each method switches on the cursor index
	/// and acts only for 0, so another cursor would need a case in every method.
	/// getDynamicStatement is the only one that hands other indexes on to the base class.
	/// </summary>
	public class perdawwexportreport__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element array: the SQL text, and a short[67] where 1 marks a parameter
		/// slot the text does not contain and 0 marks a slot it does contain. Every filter is
		/// optional. An unset value adds no condition and marks its slots as skipped. Unset means
		/// blank or whitespace-only text, DateTime.MinValue, zero, or a collection count of zero.
		/// Slots are numbered in the order their placeholders appear in the text, which is the
		/// order setParameters binds them.
		/// </summary>
		protected Object[] conditional_P006A2( IGxContext context ,
											   short A128PerdaRevenda ,
											   GxSimpleCollection<short> AV101Perdawwds_8_tfperdarevenda_sels ,
											   String A133PerdaMarca ,
											   GxSimpleCollection<String> AV118Perdawwds_25_tfperdamarca_sels ,
											   String A136PerdaMotivoPerd ,
											   GxSimpleCollection<String> AV123Perdawwds_30_tfperdamotivoperd_sels ,
											   String AV94Perdawwds_1_filterfulltext ,
											   DateTime AV95Perdawwds_2_tfperdadata ,
											   DateTime AV96Perdawwds_3_tfperdadata_to ,
											   String AV98Perdawwds_5_tfperdausunom_sel ,
											   String AV97Perdawwds_4_tfperdausunom ,
											   String AV100Perdawwds_7_tfperdacliente_sel ,
											   String AV99Perdawwds_6_tfperdacliente ,
											   int AV101Perdawwds_8_tfperdarevenda_sels_Count ,
											   String AV103Perdawwds_10_tfprodutoscod_sel ,
											   String AV102Perdawwds_9_tfprodutoscod ,
											   String AV105Perdawwds_12_tfprodutosaplicacao_sel ,
											   String AV104Perdawwds_11_tfprodutosaplicacao ,
											   String AV107Perdawwds_14_tfprodutosmedida_sel ,
											   String AV106Perdawwds_13_tfprodutosmedida ,
											   String AV109Perdawwds_16_tfprodutosgrupo_sel ,
											   String AV108Perdawwds_15_tfprodutosgrupo ,
											   String AV111Perdawwds_18_tfprodutosdescricao_sel ,
											   String AV110Perdawwds_17_tfprodutosdescricao ,
											   double AV112Perdawwds_19_tfperdapreco ,
											   double AV113Perdawwds_20_tfperdapreco_to ,
											   short AV114Perdawwds_21_tfperdavolume ,
											   short AV115Perdawwds_22_tfperdavolume_to ,
											   String AV117Perdawwds_24_tfperdalojaconc_sel ,
											   String AV116Perdawwds_23_tfperdalojaconc ,
											   int AV118Perdawwds_25_tfperdamarca_sels_Count ,
											   String AV120Perdawwds_27_tfperdamodeloconc_sel ,
											   String AV119Perdawwds_26_tfperdamodeloconc ,
											   double AV121Perdawwds_28_tfperdaprecoconc ,
											   double AV122Perdawwds_29_tfperdaprecoconc_to ,
											   int AV123Perdawwds_30_tfperdamotivoperd_sels_Count ,
											   String AV85sdtSessao_gxTpr_Usuario ,
											   String A125PerdaUsuNom ,
											   String A126PerdaCliente ,
											   String A100ProdutosCod ,
											   String A101ProdutosAplicacao ,
											   String A105ProdutosMedida ,
											   String A103ProdutosGrupo ,
											   String A104ProdutosDescricao ,
											   double A130PerdaPreco ,
											   short A131PerdaVolume ,
											   String A132PerdaLojaConc ,
											   String A134PerdaModeloConc ,
											   double A135PerdaPrecoConc ,
											   DateTime A127PerdaData ,
											   short AV10OrderedBy ,
											   bool AV11OrderedDsc )
		{
			// Collects the conditions, each starting with a space. Whether it is still empty
			// decides if the next condition gets a leading " and ", so the first condition never
			// starts with "and".
			String sWhereString = "";
			String scmdbuf;
			// C# zero-initialises the array, so every slot counts as bound unless a branch below
			// sets it to 1. The 67 slots are 40 for the full-text parameter and 27 for the other
			// filters.
			short[] GXv_int2 = new short[67] ;
			// Element 0 carries the SQL text and element 1 the skip array.
			Object[] GXv_Object3 = new Object[2] ;
			// The column order here fixes the positions 1 to 18 that getResults reads. Reordering,
			// adding or removing a column needs the same change in getResults and in the buffer
			// layout its caller expects.
			scmdbuf = "SELECT PerdaPrecoConc, PerdaModeloConc, PerdaLojaConc, PerdaVolume, PerdaPreco, ProdutosDescricao, ProdutosGrupo, ProdutosMedida, ProdutosAplicacao, ProdutosCod, PerdaCliente, PerdaUsuNom, PerdaData, PerdaMotivoPerd, PerdaMarca, PerdaRevenda, PerdaTexto, PerdaGuid FROM Perda";
			// RTrim runs before the emptiness test, so a search text made only of spaces counts as
			// no search at all and takes the else branch.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV94Perdawwds_1_filterfulltext))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					// The same parameter appears 40 times, and each occurrence takes its own
					// positional slot. Adding or removing an alternative here means changing the
					// slot count, the flag indexes and the parameter table as well. Only a leading
					// '%' is added inside the SQL, so any trailing wildcard must already be part
					// of the bound value. Fixed labels such as reseller or brand names are matched
					// against the text and then tied to a code or stored value. This lets a user
					// find rows by the displayed name. The labels '(marca)' and '(motivo perda)'
					// match rows whose brand or reason is blank. Price and volume are matched on
					// their formatted text. SUBSTR(...,2) drops the sign position that TO_CHAR
					// reserves, and the remaining padding is covered by the leading '%'. For
					// example, 12.5 formats to padding followed by "12.50".
					sWhereString += " and (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(PerdaCliente) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( 'pelrino' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 1)" + " or ( 'calrara' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 2)" + " or ( 'escandinavia' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 3)" + " or ( 'ixlanor' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 4)" + " or ( LOWER(ProdutosCod) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV94Perdawwds_1_filterfulltext)" + " or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV94Perdawwds_1_filterfulltext)" + " or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( '(marca)' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0))" + " or ( 'firestone' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone'))" + " or ( 'brigestone' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone'))" + " or ( 'dayton' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton'))" + " or ( 'michelan' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan'))" + " or ( 'pirelli' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli'))" + " or ( 'goodyer' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer'))" + " or ( 'continental' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental'))" + " or ( 'dunlop' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop'))" + " or ( 'kumbo' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo'))" + " or ( 'general tire' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire'))" + " or ( 'hanlook' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook'))" + " or ( 'titan' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan'))" + " or ( 'levorin' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin'))" + " or ( 'tortuga' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga'))" + " or ( 'om importados' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados'))" + " or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV94Perdawwds_1_filterfulltext)" + " or ( '(motivo perda)' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0))" + " or ( 'preço' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço'))" + " or ( 'condições de pagamento' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto'))" + " or ( 'crédito' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito'))" + " or ( 'falta de estoque' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque'))" + " or ( 'qualidade' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade'))" + " or ( 'entrega' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega'))" + " or ( 'outros' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
				}
				else
				{
					// The full-text block is the first condition, so sWhereString is still empty
					// here and this form, without the leading " and ", is the one built. Suppose
					// the bound value is 'out%'. Then each pattern is '%out%', and the label
					// alternative for 'outros' matches, selecting rows whose PerdaMotivoPerd
					// equals 'Outros'. The equality side compares against the capitalised literal,
					// so a stored value in any other case is not picked up by the label.
					sWhereString += " (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(PerdaCliente) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( 'pelrino' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 1)" + " or ( 'calrara' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 2)" + " or ( 'escandinavia' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 3)" + " or ( 'ixlanor' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaRevenda = 4)" + " or ( LOWER(ProdutosCod) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV94Perdawwds_1_filterfulltext)" + " or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV94Perdawwds_1_filterfulltext)" + " or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( '(marca)' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0))" + " or ( 'firestone' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone'))" + " or ( 'brigestone' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone'))" + " or ( 'dayton' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton'))" + " or ( 'michelan' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan'))" + " or ( 'pirelli' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli'))" + " or ( 'goodyer' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer'))" + " or ( 'continental' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental'))" + " or ( 'dunlop' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop'))" + " or ( 'kumbo' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo'))" + " or ( 'general tire' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire'))" + " or ( 'hanlook' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook'))" + " or ( 'titan' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan'))" + " or ( 'levorin' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin'))" + " or ( 'tortuga' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga'))" + " or ( 'om importados' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados'))" + " or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV94Perdawwds_1_filterfulltext))" + " or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV94Perdawwds_1_filterfulltext)" + " or ( '(motivo perda)' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0))" + " or ( 'preço' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço'))" + " or ( 'condições de pagamento' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto'))" + " or ( 'crédito' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito'))" + " or ( 'falta de estoque' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque'))" + " or ( 'qualidade' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade'))" + " or ( 'entrega' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega'))" + " or ( 'outros' like '%' || LOWER(:lV94Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
				}
			}
			else
			{
				// With no search text, all 40 occurrence slots, 0 to 39, are skipped.
				// setParameters then binds none of them, and the first filter that is set becomes
				// parameter 1.
				GXv_int2[0] = 1;
				GXv_int2[1] = 1;
				GXv_int2[2] = 1;
				GXv_int2[3] = 1;
				GXv_int2[4] = 1;
				GXv_int2[5] = 1;
				GXv_int2[6] = 1;
				GXv_int2[7] = 1;
				GXv_int2[8] = 1;
				GXv_int2[9] = 1;
				GXv_int2[10] = 1;
				GXv_int2[11] = 1;
				GXv_int2[12] = 1;
				GXv_int2[13] = 1;
				GXv_int2[14] = 1;
				GXv_int2[15] = 1;
				GXv_int2[16] = 1;
				GXv_int2[17] = 1;
				GXv_int2[18] = 1;
				GXv_int2[19] = 1;
				GXv_int2[20] = 1;
				GXv_int2[21] = 1;
				GXv_int2[22] = 1;
				GXv_int2[23] = 1;
				GXv_int2[24] = 1;
				GXv_int2[25] = 1;
				GXv_int2[26] = 1;
				GXv_int2[27] = 1;
				GXv_int2[28] = 1;
				GXv_int2[29] = 1;
				GXv_int2[30] = 1;
				GXv_int2[31] = 1;
				GXv_int2[32] = 1;
				GXv_int2[33] = 1;
				GXv_int2[34] = 1;
				GXv_int2[35] = 1;
				GXv_int2[36] = 1;
				GXv_int2[37] = 1;
				GXv_int2[38] = 1;
				// Slot 39 is the last full-text occurrence. Slot 40 onward belongs to the later
				// filters in the order they are tested below.
				GXv_int2[39] = 1;
			}
			// DateTime.MinValue stands for no lower date bound. The bound is inclusive and uses
			// slot 40, bound from the value in parms[107].
			if ( ! (DateTime.MinValue==AV95Perdawwds_2_tfperdadata) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaData >= :AV95Perdawwds_2_tfperdadata)";
				}
				else
				{
					sWhereString += " (PerdaData >= :AV95Perdawwds_2_tfperdadata)";
				}
			}
			else
			{
				// The lower date bound is skipped, so parameter numbering moves straight to the
				// next set filter.
				GXv_int2[40] = 1;
			}
			// The upper date bound is inclusive and uses slot 41. Setting both bounds to the same
			// day keeps just that day's rows, since PerdaData is declared as a date in the
			// parameter table and read with getGXDate.
			if ( ! (DateTime.MinValue==AV96Perdawwds_3_tfperdadata_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaData <= :AV96Perdawwds_3_tfperdadata_to)";
				}
				else
				{
					sWhereString += " (PerdaData <= :AV96Perdawwds_3_tfperdadata_to)";
				}
			}
			else
			{
				// No upper date bound, so slot 41 is skipped.
				GXv_int2[41] = 1;
			}
			// The partial user-name match applies only while no exact user name is selected. The
			// two are exclusive, so at most one of slots 42 and 43 is bound. No wildcard is added
			// in the SQL, so any '%' or '_' must come from the bound value. Without them the LIKE
			// amounts to case-insensitive equality.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV98Perdawwds_5_tfperdausunom_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV97Perdawwds_4_tfperdausunom))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaUsuNom) like LOWER(:lV97Perdawwds_4_tfperdausunom))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaUsuNom) like LOWER(:lV97Perdawwds_4_tfperdausunom))";
				}
			}
			else
			{
				// Slot 42 is skipped in two cases: when the partial text is blank, and when an
				// exact selection overrides it.
				GXv_int2[42] = 1;
			}
			// The exact selection compares with '=' and no LOWER, so unlike the partial match it
			// is case-sensitive. It uses slot 43, bound as Char(60).
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV98Perdawwds_5_tfperdausunom_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaUsuNom = ( :AV98Perdawwds_5_tfperdausunom_sel))";
				}
				else
				{
					sWhereString += " (PerdaUsuNom = ( :AV98Perdawwds_5_tfperdausunom_sel))";
				}
			}
			else
			{
				// No exact user name is selected, so slot 43 is skipped.
				GXv_int2[43] = 1;
			}
			// Client filter, same scheme as the user name. The partial match uses slot 44 and
			// applies only when no exact client (slot 45) is chosen.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV100Perdawwds_7_tfperdacliente_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV99Perdawwds_6_tfperdacliente))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaCliente) like LOWER(:lV99Perdawwds_6_tfperdacliente))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaCliente) like LOWER(:lV99Perdawwds_6_tfperdacliente))";
				}
			}
			else
			{
				GXv_int2[44] = 1;
			}
			// An exact client match compares case-sensitively and takes precedence over the
			// partial text above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV100Perdawwds_7_tfperdacliente_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaCliente = ( :AV100Perdawwds_7_tfperdacliente_sel))";
				}
				else
				{
					sWhereString += " (PerdaCliente = ( :AV100Perdawwds_7_tfperdacliente_sel))";
				}
			}
			else
			{
				GXv_int2[45] = 1;
			}
			// The reseller list is written into the SQL as literal values, not placeholders. For that
			// reason it has no flag slot, and the slot numbering continues without a gap. An empty
			// collection adds no condition.
			if ( AV101Perdawwds_8_tfperdarevenda_sels_Count > 0 )
			{
				// The IN list is rendered by GxDbmsUtils for PostgreSQL from the collection
				// itself, while the count passed separately decides whether the condition is added
				// at all.
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxPostgreSql()).ValueList( AV101Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")") + ")";
				}
				else
				{
					sWhereString = sWhereString + " (" + new GxDbmsUtils( new GxPostgreSql()).ValueList( AV101Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")") + ")";
				}
			}
			// Product code filter, using slots 46 (partial, lower-cased LIKE) and 47 (exact). The
			// partial text is used only when no exact code is selected. Both are bound as
			// Char(10).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV103Perdawwds_10_tfprodutoscod_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV102Perdawwds_9_tfprodutoscod))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosCod) like LOWER(:lV102Perdawwds_9_tfprodutoscod))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosCod) like LOWER(:lV102Perdawwds_9_tfprodutoscod))";
				}
			}
			else
			{
				GXv_int2[46] = 1;
			}
			// The exact product code wins over the partial text, whose slot 46 was skipped above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV103Perdawwds_10_tfprodutoscod_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosCod = ( :AV103Perdawwds_10_tfprodutoscod_sel))";
				}
				else
				{
					sWhereString += " (ProdutosCod = ( :AV103Perdawwds_10_tfprodutoscod_sel))";
				}
			}
			else
			{
				GXv_int2[47] = 1;
			}
			// Application filter, using slots 48 and 49 with the same partial/exact precedence.
			// Both are bound as Char(20).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV105Perdawwds_12_tfprodutosaplicacao_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Perdawwds_11_tfprodutosaplicacao))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosAplicacao) like LOWER(:lV104Perdawwds_11_tfprodutosaplicacao))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosAplicacao) like LOWER(:lV104Perdawwds_11_tfprodutosaplicacao))";
				}
			}
			else
			{
				GXv_int2[48] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Perdawwds_12_tfprodutosaplicacao_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosAplicacao = ( :AV105Perdawwds_12_tfprodutosaplicacao_sel))";
				}
				else
				{
					sWhereString += " (ProdutosAplicacao = ( :AV105Perdawwds_12_tfprodutosaplicacao_sel))";
				}
			}
			else
			{
				GXv_int2[49] = 1;
			}
			// Measure filter, using slots 50 and 51 with the same precedence. Both are bound as
			// Char(20).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_14_tfprodutosmedida_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Perdawwds_13_tfprodutosmedida))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosMedida) like LOWER(:lV106Perdawwds_13_tfprodutosmedida))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosMedida) like LOWER(:lV106Perdawwds_13_tfprodutosmedida))";
				}
			}
			else
			{
				GXv_int2[50] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_14_tfprodutosmedida_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosMedida = ( :AV107Perdawwds_14_tfprodutosmedida_sel))";
				}
				else
				{
					sWhereString += " (ProdutosMedida = ( :AV107Perdawwds_14_tfprodutosmedida_sel))";
				}
			}
			else
			{
				GXv_int2[51] = 1;
			}
			// Group filter, using slots 52 and 53. Unlike the fields above, these are bound as
			// Varchar(20).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV109Perdawwds_16_tfprodutosgrupo_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV108Perdawwds_15_tfprodutosgrupo))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosGrupo) like LOWER(:lV108Perdawwds_15_tfprodutosgrupo))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosGrupo) like LOWER(:lV108Perdawwds_15_tfprodutosgrupo))";
				}
			}
			else
			{
				GXv_int2[52] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV109Perdawwds_16_tfprodutosgrupo_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosGrupo = ( :AV109Perdawwds_16_tfprodutosgrupo_sel))";
				}
				else
				{
					sWhereString += " (ProdutosGrupo = ( :AV109Perdawwds_16_tfprodutosgrupo_sel))";
				}
			}
			else
			{
				GXv_int2[53] = 1;
			}
			// Description filter, using slots 54 and 55, bound as Varchar(100).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV111Perdawwds_18_tfprodutosdescricao_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV110Perdawwds_17_tfprodutosdescricao))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosDescricao) like LOWER(:lV110Perdawwds_17_tfprodutosdescricao))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosDescricao) like LOWER(:lV110Perdawwds_17_tfprodutosdescricao))";
				}
			}
			else
			{
				GXv_int2[54] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV111Perdawwds_18_tfprodutosdescricao_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosDescricao = ( :AV111Perdawwds_18_tfprodutosdescricao_sel))";
				}
				else
				{
					sWhereString += " (ProdutosDescricao = ( :AV111Perdawwds_18_tfprodutosdescricao_sel))";
				}
			}
			else
			{
				GXv_int2[55] = 1;
			}
			// A price bound of 0 counts as unset, so only a nonzero value adds the inclusive lower
			// bound in slot 56. Take a range from 10 to 0: only PerdaPreco >= 10 is added, slot 57
			// is skipped, and there is no upper limit.
			if ( ! (0==AV112Perdawwds_19_tfperdapreco) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPreco >= :AV112Perdawwds_19_tfperdapreco)";
				}
				else
				{
					sWhereString += " (PerdaPreco >= :AV112Perdawwds_19_tfperdapreco)";
				}
			}
			else
			{
				GXv_int2[56] = 1;
			}
			// Inclusive upper price bound in slot 57, again ignored when it is 0. The bounds are
			// independent, so a lower bound above the upper bound is sent as is and yields no
			// rows.
			if ( ! (0==AV113Perdawwds_20_tfperdapreco_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPreco <= :AV113Perdawwds_20_tfperdapreco_to)";
				}
				else
				{
					sWhereString += " (PerdaPreco <= :AV113Perdawwds_20_tfperdapreco_to)";
				}
			}
			else
			{
				GXv_int2[57] = 1;
			}
			// Volume bounds work like price, with 0 meaning unset. They use slots 58 and 59 and
			// are bound as Smallint.
			if ( ! (0==AV114Perdawwds_21_tfperdavolume) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaVolume >= :AV114Perdawwds_21_tfperdavolume)";
				}
				else
				{
					sWhereString += " (PerdaVolume >= :AV114Perdawwds_21_tfperdavolume)";
				}
			}
			else
			{
				GXv_int2[58] = 1;
			}
			// Inclusive upper volume bound in slot 59.
			if ( ! (0==AV115Perdawwds_22_tfperdavolume_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaVolume <= :AV115Perdawwds_22_tfperdavolume_to)";
				}
				else
				{
					sWhereString += " (PerdaVolume <= :AV115Perdawwds_22_tfperdavolume_to)";
				}
			}
			else
			{
				GXv_int2[59] = 1;
			}
			// Competitor store filter, using slots 60 and 61 with the same partial/exact
			// precedence. Both are bound as Char(60).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV117Perdawwds_24_tfperdalojaconc_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Perdawwds_23_tfperdalojaconc))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaLojaConc) like LOWER(:lV116Perdawwds_23_tfperdalojaconc))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaLojaConc) like LOWER(:lV116Perdawwds_23_tfperdalojaconc))";
				}
			}
			else
			{
				GXv_int2[60] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Perdawwds_24_tfperdalojaconc_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaLojaConc = ( :AV117Perdawwds_24_tfperdalojaconc_sel))";
				}
				else
				{
					sWhereString += " (PerdaLojaConc = ( :AV117Perdawwds_24_tfperdalojaconc_sel))";
				}
			}
			else
			{
				GXv_int2[61] = 1;
			}
			// Brands, like resellers, are inlined through ValueList and use no parameter slot.
			if ( AV118Perdawwds_25_tfperdamarca_sels_Count > 0 )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxPostgreSql()).ValueList( AV118Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")") + ")";
				}
				else
				{
					sWhereString = sWhereString + " (" + new GxDbmsUtils( new GxPostgreSql()).ValueList( AV118Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")") + ")";
				}
			}
			// Competitor model filter, using slots 62 and 63 with the same precedence. Both are
			// bound as Char(20).
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV120Perdawwds_27_tfperdamodeloconc_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Perdawwds_26_tfperdamodeloconc))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaModeloConc) like LOWER(:lV119Perdawwds_26_tfperdamodeloconc))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaModeloConc) like LOWER(:lV119Perdawwds_26_tfperdamodeloconc))";
				}
			}
			else
			{
				GXv_int2[62] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Perdawwds_27_tfperdamodeloconc_sel))) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaModeloConc = ( :AV120Perdawwds_27_tfperdamodeloconc_sel))";
				}
				else
				{
					sWhereString += " (PerdaModeloConc = ( :AV120Perdawwds_27_tfperdamodeloconc_sel))";
				}
			}
			else
			{
				GXv_int2[63] = 1;
			}
			// Competitor price bounds use slots 64 and 65. As with the other numeric ranges, 0
			// means no bound on that side.
			if ( ! (0==AV121Perdawwds_28_tfperdaprecoconc) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPrecoConc >= :AV121Perdawwds_28_tfperdaprecoconc)";
				}
				else
				{
					sWhereString += " (PerdaPrecoConc >= :AV121Perdawwds_28_tfperdaprecoconc)";
				}
			}
			else
			{
				GXv_int2[64] = 1;
			}
			if ( ! (0==AV122Perdawwds_29_tfperdaprecoconc_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPrecoConc <= :AV122Perdawwds_29_tfperdaprecoconc_to)";
				}
				else
				{
					sWhereString += " (PerdaPrecoConc <= :AV122Perdawwds_29_tfperdaprecoconc_to)";
				}
			}
			else
			{
				GXv_int2[65] = 1;
			}
			// Reasons are inlined through ValueList like resellers and brands, so they take no
			// slot. The user restriction below therefore takes slot 66, straight after 65.
			if ( AV123Perdawwds_30_tfperdamotivoperd_sels_Count > 0 )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxPostgreSql()).ValueList( AV123Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")") + ")";
				}
				else
				{
					sWhereString = sWhereString + " (" + new GxDbmsUtils( new GxPostgreSql()).ValueList( AV123Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")") + ")";
				}
			}
			// Unless the session user equals the fixed name in this comparison, rows are limited
			// to those whose PerdaUsuNom equals the session user, compared case-insensitively in
			// SQL. That condition uses slot 66, bound as Varchar(256) from parms[133].
			if ( StringUtil.StrCmp(AV85sdtSessao_gxTpr_Usuario, "RENATO DIAS") != 0 )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaUsuNom) = ( LOWER(:AV85sdtSessao__Usuario)))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaUsuNom) = ( LOWER(:AV85sdtSessao__Usuario)))";
				}
			}
			else
			{
				// When the session user equals that name, no user restriction is added and slot 66
				// is skipped.
				GXv_int2[66] = 1;
			}
			// A WHERE clause is added only when some condition exists. Because each condition
			// starts with a space, "WHERE" joins them directly. Take a lower date bound alone: the
			// text becomes " WHERE (PerdaData >= :AV95Perdawwds_2_tfperdadata)".
			if ( StringUtil.StrCmp("", sWhereString) != 0 )
			{
				scmdbuf = scmdbuf + " WHERE" + sWhereString;
			}
			// AV10OrderedBy picks a single sort column. Value 1 always sorts by PerdaTexto
			// ascending and ignores AV11OrderedDsc. Values 2 to 17 each pair one column with
			// ascending or descending order. Any other value adds no ORDER BY, so row order is
			// then up to the database.
			if ( AV10OrderedBy == 1 )
			{
				scmdbuf += " ORDER BY PerdaTexto";
			}
			else if ( ( AV10OrderedBy == 2 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaData";
			}
			else if ( ( AV10OrderedBy == 2 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaData DESC";
			}
			else if ( ( AV10OrderedBy == 3 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaUsuNom";
			}
			else if ( ( AV10OrderedBy == 3 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaUsuNom DESC";
			}
			else if ( ( AV10OrderedBy == 4 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaCliente";
			}
			else if ( ( AV10OrderedBy == 4 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaCliente DESC";
			}
			else if ( ( AV10OrderedBy == 5 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaRevenda";
			}
			else if ( ( AV10OrderedBy == 5 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaRevenda DESC";
			}
			else if ( ( AV10OrderedBy == 6 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY ProdutosCod";
			}
			else if ( ( AV10OrderedBy == 6 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY ProdutosCod DESC";
			}
			else if ( ( AV10OrderedBy == 7 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY ProdutosAplicacao";
			}
			else if ( ( AV10OrderedBy == 7 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY ProdutosAplicacao DESC";
			}
			else if ( ( AV10OrderedBy == 8 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY ProdutosMedida";
			}
			else if ( ( AV10OrderedBy == 8 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY ProdutosMedida DESC";
			}
			else if ( ( AV10OrderedBy == 9 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY ProdutosGrupo";
			}
			else if ( ( AV10OrderedBy == 9 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY ProdutosGrupo DESC";
			}
			else if ( ( AV10OrderedBy == 10 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY ProdutosDescricao";
			}
			else if ( ( AV10OrderedBy == 10 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY ProdutosDescricao DESC";
			}
			else if ( ( AV10OrderedBy == 11 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaPreco";
			}
			else if ( ( AV10OrderedBy == 11 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaPreco DESC";
			}
			else if ( ( AV10OrderedBy == 12 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaVolume";
			}
			else if ( ( AV10OrderedBy == 12 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaVolume DESC";
			}
			else if ( ( AV10OrderedBy == 13 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaLojaConc";
			}
			else if ( ( AV10OrderedBy == 13 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaLojaConc DESC";
			}
			else if ( ( AV10OrderedBy == 14 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaMarca";
			}
			else if ( ( AV10OrderedBy == 14 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaMarca DESC";
			}
			else if ( ( AV10OrderedBy == 15 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaModeloConc";
			}
			else if ( ( AV10OrderedBy == 15 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaModeloConc DESC";
			}
			else if ( ( AV10OrderedBy == 16 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaPrecoConc";
			}
			else if ( ( AV10OrderedBy == 16 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaPrecoConc DESC";
			}
			else if ( ( AV10OrderedBy == 17 ) && ! AV11OrderedDsc )
			{
				scmdbuf += " ORDER BY PerdaMotivoPerd";
			}
			else if ( ( AV10OrderedBy == 17 ) && ( AV11OrderedDsc ) )
			{
				scmdbuf += " ORDER BY PerdaMotivoPerd DESC";
			}
			// The caller receives the text and the skip array together. The array must reach
			// setParameters as parms[0..66] for binding to line up with the placeholders.
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Maps the positional dynConstraints array onto the builder's arguments for cursor 0. Each
		/// element is unboxed to an exact type, so a boxed value of another numeric type throws
		/// InvalidCastException, for example an int where a short is expected.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// dynConstraints[0..51] follow the builder's parameter order. Each
						// collection and its count arrive separately, for example [1] and [13] for
						// resellers. The count alone decides whether the IN condition is added.
						return conditional_P006A2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (String)dynConstraints[2] , (GxSimpleCollection<String>)dynConstraints[3] , (String)dynConstraints[4] , (GxSimpleCollection<String>)dynConstraints[5] , (String)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] , (int)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (String)dynConstraints[18] , (String)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (double)dynConstraints[24] , (double)dynConstraints[25] , (short)dynConstraints[26] , (short)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (int)dynConstraints[30] , (String)dynConstraints[31] , (String)dynConstraints[32] , (double)dynConstraints[33] , (double)dynConstraints[34] , (int)dynConstraints[35] , (String)dynConstraints[36] , (String)dynConstraints[37] , (String)dynConstraints[38] , (String)dynConstraints[39] , (String)dynConstraints[40] , (String)dynConstraints[41] , (String)dynConstraints[42] , (String)dynConstraints[43] , (double)dynConstraints[44] , (short)dynConstraints[45] , (String)dynConstraints[46] , (String)dynConstraints[47] , (double)dynConstraints[48] , (DateTime)dynConstraints[49] , (short)dynConstraints[50] , (bool)dynConstraints[51] );
			}
			// Any cursor other than 0 is left to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the cursor list after making sure the shared definitions exist.
		/// cursorDefinitions must run first, because def is null until it does.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A single ForEachCursor over def[0]. Its position in this array is the cursor index 0
			// that every switch in the class handles.
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy initialisation: the parameter table and cursor definition are built only on the
			// first call, and later calls return without change.
			if ( def == null )
			{
				Object[] prmP006A2;
				 // One entry per slot, in slot order, giving name, Npgsql type, size and scale.
				 // There are 40 identical full-text entries (Varchar 100), followed by the 27
				 // filter entries. Slot n here must describe the value bound from parms[n + 67] in
				 // setParameters.
				 prmP006A2 = new Object[] {
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV94Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"AV95Perdawwds_2_tfperdadata",NpgsqlDbType.Date,8,0} ,
				new Object[] {"AV96Perdawwds_3_tfperdadata_to",NpgsqlDbType.Date,8,0} ,
				new Object[] {"lV97Perdawwds_4_tfperdausunom",NpgsqlDbType.Char,60,0} ,
				new Object[] {"AV98Perdawwds_5_tfperdausunom_sel",NpgsqlDbType.Char,60,0} ,
				new Object[] {"lV99Perdawwds_6_tfperdacliente",NpgsqlDbType.Char,60,0} ,
				new Object[] {"AV100Perdawwds_7_tfperdacliente_sel",NpgsqlDbType.Char,60,0} ,
				new Object[] {"lV102Perdawwds_9_tfprodutoscod",NpgsqlDbType.Char,10,0} ,
				new Object[] {"AV103Perdawwds_10_tfprodutoscod_sel",NpgsqlDbType.Char,10,0} ,
				new Object[] {"lV104Perdawwds_11_tfprodutosaplicacao",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV105Perdawwds_12_tfprodutosaplicacao_sel",NpgsqlDbType.Char,20,0} ,
				new Object[] {"lV106Perdawwds_13_tfprodutosmedida",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV107Perdawwds_14_tfprodutosmedida_sel",NpgsqlDbType.Char,20,0} ,
				new Object[] {"lV108Perdawwds_15_tfprodutosgrupo",NpgsqlDbType.Varchar,20,0} ,
				new Object[] {"AV109Perdawwds_16_tfprodutosgrupo_sel",NpgsqlDbType.Varchar,20,0} ,
				new Object[] {"lV110Perdawwds_17_tfprodutosdescricao",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"AV111Perdawwds_18_tfprodutosdescricao_sel",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"AV112Perdawwds_19_tfperdapreco",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV113Perdawwds_20_tfperdapreco_to",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV114Perdawwds_21_tfperdavolume",NpgsqlDbType.Smallint,3,0} ,
				new Object[] {"AV115Perdawwds_22_tfperdavolume_to",NpgsqlDbType.Smallint,3,0} ,
				new Object[] {"lV116Perdawwds_23_tfperdalojaconc",NpgsqlDbType.Char,60,0} ,
				new Object[] {"AV117Perdawwds_24_tfperdalojaconc_sel",NpgsqlDbType.Char,60,0} ,
				new Object[] {"lV119Perdawwds_26_tfperdamodeloconc",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV120Perdawwds_27_tfperdamodeloconc_sel",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV121Perdawwds_28_tfperdaprecoconc",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV122Perdawwds_29_tfperdaprecoconc_to",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV85sdtSessao__Usuario",NpgsqlDbType.Varchar,256,0}
				};
				// Registers cursor P006A2 with the 67-entry parameter table and this helper. Its
				// shape must stay in step with getResults and setParameters, which serve cursor 0.
				def = new CursorDef[] {
					new CursorDef("P006A2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP006A2, 100,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into buf. Each buf element is a one-element typed
		/// array that the code writes in place, so the caller must supply arrays of exactly these
		/// types at these indexes.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer layout: a value, followed by a null flag for the columns that can be
					// null. Columns 1, 2, 3 and 11 to 15 have flags. Columns 4 to 10 and 16 to 18
					// do not, which shifts the indexes. For example, column 4 (PerdaVolume) lands
					// in buf[6], and column 16 (PerdaRevenda) in buf[23]. getString reads
					// fixed-length text of the stated size, and getVarchar reads variable-length
					// text.
					case 0 :
						((double[]) buf[0])[0] = rslt.getDouble(1) ;
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 20) ;
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 60) ;
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((short[]) buf[6])[0] = rslt.getShort(4) ;
						((double[]) buf[7])[0] = rslt.getDouble(5) ;
						((String[]) buf[8])[0] = rslt.getVarchar(6) ;
						((String[]) buf[9])[0] = rslt.getVarchar(7) ;
						((String[]) buf[10])[0] = rslt.getString(8, 20) ;
						((String[]) buf[11])[0] = rslt.getString(9, 20) ;
						((String[]) buf[12])[0] = rslt.getString(10, 10) ;
						((String[]) buf[13])[0] = rslt.getString(11, 60) ;
						((bool[]) buf[14])[0] = rslt.wasNull(11);
						((String[]) buf[15])[0] = rslt.getString(12, 60) ;
						((bool[]) buf[16])[0] = rslt.wasNull(12);
						((DateTime[]) buf[17])[0] = rslt.getGXDate(13) ;
						((bool[]) buf[18])[0] = rslt.wasNull(13);
						((String[]) buf[19])[0] = rslt.getString(14, 20) ;
						((bool[]) buf[20])[0] = rslt.wasNull(14);
						((String[]) buf[21])[0] = rslt.getString(15, 20) ;
						((bool[]) buf[22])[0] = rslt.wasNull(15);
						((short[]) buf[23])[0] = rslt.getShort(16) ;
						((String[]) buf[24])[0] = rslt.getVarchar(17) ;
						((Guid[]) buf[25])[0] = rslt.getGuid(18) ;
						// Other cursor indexes fall through and leave buf untouched.
						return;
			}
		}

		/// <summary>
		/// Binds the values of cursor 0 positionally. parms[0..66] hold the skip flags from the
		/// builder, and parms[67..133] hold the values. The value for slot n is always parms[n +
		/// 67].
		/// </summary>
		public void setParameters( int cursor ,
									 IFieldSetter stmt ,
									 Object[] parms )
		{
			// sIdx is the 1-based placeholder position. It advances only for bound slots, so it
			// ends equal to the number of placeholders in the SQL.
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						// Trace: with no search text, only a lower date bound, and the user
						// restriction active, flags 40 and 66 are 0 and all others are 1. sIdx
						// becomes 1 for parms[107] and 2 for parms[133], matching the two
						// placeholders in that order.
						sIdx = 0;
						// Slots 0 to 39 are the 40 occurrences of the full-text parameter. Each
						// takes its value from its own element, parms[67] to parms[106].
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[67]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[68]);
						}
						if ( (short)parms[2] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[69]);
						}
						if ( (short)parms[3] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[70]);
						}
						if ( (short)parms[4] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[71]);
						}
						if ( (short)parms[5] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[72]);
						}
						if ( (short)parms[6] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[73]);
						}
						if ( (short)parms[7] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[74]);
						}
						if ( (short)parms[8] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[75]);
						}
						if ( (short)parms[9] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[76]);
						}
						if ( (short)parms[10] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[77]);
						}
						if ( (short)parms[11] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[78]);
						}
						if ( (short)parms[12] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[79]);
						}
						if ( (short)parms[13] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[80]);
						}
						if ( (short)parms[14] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[81]);
						}
						if ( (short)parms[15] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[82]);
						}
						if ( (short)parms[16] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[83]);
						}
						if ( (short)parms[17] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[84]);
						}
						if ( (short)parms[18] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[85]);
						}
						if ( (short)parms[19] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[86]);
						}
						if ( (short)parms[20] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[87]);
						}
						if ( (short)parms[21] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[88]);
						}
						if ( (short)parms[22] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[89]);
						}
						if ( (short)parms[23] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[90]);
						}
						if ( (short)parms[24] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[91]);
						}
						if ( (short)parms[25] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[92]);
						}
						if ( (short)parms[26] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[93]);
						}
						if ( (short)parms[27] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[94]);
						}
						if ( (short)parms[28] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[95]);
						}
						if ( (short)parms[29] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[96]);
						}
						if ( (short)parms[30] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[97]);
						}
						if ( (short)parms[31] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[98]);
						}
						if ( (short)parms[32] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[99]);
						}
						if ( (short)parms[33] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[100]);
						}
						if ( (short)parms[34] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[101]);
						}
						if ( (short)parms[35] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[102]);
						}
						if ( (short)parms[36] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[103]);
						}
						if ( (short)parms[37] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[104]);
						}
						if ( (short)parms[38] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[105]);
						}
						if ( (short)parms[39] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[106]);
						}
						// Slots 40 and 41 are the date bounds, bound as DateTime from parms[107]
						// and parms[108].
						if ( (short)parms[40] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (DateTime)parms[107]);
						}
						if ( (short)parms[41] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (DateTime)parms[108]);
						}
						// Slots 42 to 55 are the text filters, from parms[109] to parms[122]. Each
						// partial/exact pair comes in that order, and at most one of a pair is
						// bound.
						if ( (short)parms[42] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[109]);
						}
						if ( (short)parms[43] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[110]);
						}
						if ( (short)parms[44] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[111]);
						}
						if ( (short)parms[45] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[112]);
						}
						if ( (short)parms[46] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[113]);
						}
						if ( (short)parms[47] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[114]);
						}
						if ( (short)parms[48] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[115]);
						}
						if ( (short)parms[49] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[116]);
						}
						if ( (short)parms[50] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[117]);
						}
						if ( (short)parms[51] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[118]);
						}
						if ( (short)parms[52] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[119]);
						}
						if ( (short)parms[53] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[120]);
						}
						if ( (short)parms[54] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[121]);
						}
						if ( (short)parms[55] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[122]);
						}
						// Slots 56 and 57 are the price bounds, bound as double. A zero value
						// never reaches here, because its flag was set to 1.
						if ( (short)parms[56] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (double)parms[123]);
						}
						if ( (short)parms[57] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (double)parms[124]);
						}
						// Slots 58 and 59 are the volume bounds, which must be boxed shorts to
						// pass the unboxing cast.
						if ( (short)parms[58] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (short)parms[125]);
						}
						if ( (short)parms[59] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (short)parms[126]);
						}
						if ( (short)parms[60] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[127]);
						}
						if ( (short)parms[61] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[128]);
						}
						if ( (short)parms[62] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[129]);
						}
						if ( (short)parms[63] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[130]);
						}
						// Slots 64 and 65 are the competitor price bounds, bound as double from
						// parms[131] and parms[132].
						if ( (short)parms[64] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (double)parms[131]);
						}
						if ( (short)parms[65] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (double)parms[132]);
						}
						// Slot 66 is the session user name for the per-user restriction. It is
						// bound only when that restriction was added to the text.
						if ( (short)parms[66] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (String)parms[133]);
						}
						// Other cursor indexes bind nothing.
						return;
			}
		}

	}

}
