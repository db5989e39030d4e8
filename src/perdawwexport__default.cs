/*
 * Builds, binds and reads one filtered, ordered SELECT over the Perda table on PostgreSQL.
 * getDynamicStatement unpacks the caller's constraint array into conditional_P00692. That method
 * assembles the WHERE and ORDER BY text and returns it together with a 67-slot array of skip
 * flags. setParameters later walks those flags in the order of the parameter list declared in
 * cursorDefinitions, and binds only the values whose placeholders were written into the SQL.
 * getCursors exposes the single cursor, and getResults copies each fetched row's 18 columns into
 * the caller's buffers.
 */
using System;
using System.Data.Common;
using NpgsqlTypes;
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// The data-store helper for one cursor, index 0. The three stages work by position, not by
	/// name. The order of placeholders written by conditional_P00692, the order of entries in
	/// prmP00692 and the order of flag and value slots read by setParameters must all stay aligned.
	/// Inserting, removing or reordering a filter in only one of these places shifts every later
	/// binding onto the wrong placeholder.
	/// </summary>
	public class perdawwexport__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static and shared by every instance of this helper. cursorDefinitions fills it once, on
		/// the first call where it is still null; later calls reuse the same array.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Selects the SQL builder by cursor index. Index 0 is the only cursor this helper defines.
		/// Any other index is passed to the base class unchanged.
		/// </summary>
		public override object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			if ( cursor == 0 )
			{
				// dynConstraints must hold 52 entries, indexes 0 to 51, whose runtime types match
				// these casts exactly. A boxed int where a short is expected makes the unboxing
				// cast throw. The position of each entry must match the parameter position of
				// conditional_P00692, so the caller's packing order and this call must change
				// together.
				return conditional_P00692(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (GxSimpleCollection<string>)dynConstraints[3] , (string)dynConstraints[4] , (GxSimpleCollection<string>)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (int)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (double)dynConstraints[24] , (double)dynConstraints[25] , (short)dynConstraints[26] , (short)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (double)dynConstraints[33] , (double)dynConstraints[34] , (int)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (string)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (double)dynConstraints[44] , (short)dynConstraints[45] , (string)dynConstraints[46] , (string)dynConstraints[47] , (double)dynConstraints[48] , (DateTime)dynConstraints[49] , (short)dynConstraints[50] , (bool)dynConstraints[51] );
			}
			// Reached for every cursor index other than 0; this helper adds no SQL for those.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns a new array on each call, but the CursorDef inside it is the shared static one.
		/// Position 0 of the returned array is the cursor index that the other methods switch on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def[0] is read below. On the first call def is still null, and
			// indexing it would throw.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// The null check makes initialisation lazy and one-time. After the first call, the
			// parameter list and the CursorDef are never rebuilt.
			if ( def == null )
			{
				Object[] prmP00692;
				 // Declares the 67 positional parameters in the exact order conditional_P00692
				 // writes their placeholders. Each entry is a name, a PostgreSQL type, a size and
				 // a scale. The first 40 entries repeat the same full-text name, one for each
				 // place the full-text value appears in the search clause. The name is repeated
				 // because binding is by index. Entries 40 to 66 follow the per-column filters in
				 // WHERE order, and the last entry is the session-user check.
				 prmP00692 = new Object[] {
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"lV84Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"AV85Perdawwds_2_tfperdadata",NpgsqlDbType.Date,8,0} ,
				new Object[] {"AV86Perdawwds_3_tfperdadata_to",NpgsqlDbType.Date,8,0} ,
				new Object[] {"lV87Perdawwds_4_tfperdausunom",NpgsqlDbType.Char,60,0} ,
				new Object[] {"AV88Perdawwds_5_tfperdausunom_sel",NpgsqlDbType.Char,60,0} ,
				new Object[] {"lV89Perdawwds_6_tfperdacliente",NpgsqlDbType.Char,60,0} ,
				new Object[] {"AV90Perdawwds_7_tfperdacliente_sel",NpgsqlDbType.Char,60,0} ,
				new Object[] {"lV92Perdawwds_9_tfprodutoscod",NpgsqlDbType.Char,10,0} ,
				new Object[] {"AV93Perdawwds_10_tfprodutoscod_sel",NpgsqlDbType.Char,10,0} ,
				new Object[] {"lV94Perdawwds_11_tfprodutosaplicacao",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV95Perdawwds_12_tfprodutosaplicacao_sel",NpgsqlDbType.Char,20,0} ,
				new Object[] {"lV96Perdawwds_13_tfprodutosmedida",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV97Perdawwds_14_tfprodutosmedida_sel",NpgsqlDbType.Char,20,0} ,
				new Object[] {"lV98Perdawwds_15_tfprodutosgrupo",NpgsqlDbType.Varchar,20,0} ,
				new Object[] {"AV99Perdawwds_16_tfprodutosgrupo_sel",NpgsqlDbType.Varchar,20,0} ,
				new Object[] {"lV100Perdawwds_17_tfprodutosdescricao",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"AV101Perdawwds_18_tfprodutosdescricao_sel",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"AV102Perdawwds_19_tfperdapreco",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV103Perdawwds_20_tfperdapreco_to",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV104Perdawwds_21_tfperdavolume",NpgsqlDbType.Smallint,3,0} ,
				new Object[] {"AV105Perdawwds_22_tfperdavolume_to",NpgsqlDbType.Smallint,3,0} ,
				new Object[] {"lV106Perdawwds_23_tfperdalojaconc",NpgsqlDbType.Char,60,0} ,
				new Object[] {"AV107Perdawwds_24_tfperdalojaconc_sel",NpgsqlDbType.Char,60,0} ,
				new Object[] {"lV109Perdawwds_26_tfperdamodeloconc",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV110Perdawwds_27_tfperdamodeloconc_sel",NpgsqlDbType.Char,20,0} ,
				new Object[] {"AV111Perdawwds_28_tfperdaprecoconc",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV112Perdawwds_29_tfperdaprecoconc_to",NpgsqlDbType.Numeric,9,2} ,
				new Object[] {"AV76sdtSessao__Usuario",NpgsqlDbType.Varchar,256,0}
				} ;
						 // A single cursor definition that ties the statement name, the shared
						 // parameter list and this helper together. The helper is passed as this,
						 // so the cursor can reach getDynamicStatement, setParameters and
						 // getResults.
						 def= new CursorDef[] {
					new CursorDef("P00692", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00692, 100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into caller-owned buffers. Each buffer is an array of length 1
		/// that is written at index 0. The buffer index and the column ordinal differ, because some
		/// columns take two buffer slots: the value and then its wasNull flag.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals 1 to 18 follow the SELECT list in conditional_P00692.
					// Columns 1, 2, 3 and 11 to 15 also get null flags, giving 26 buffer slots in
					// total, 0 to 25. Fixed-width reads use the declared widths of 20, 60 and 10.
					// Reordering the SELECT columns requires the same reordering here.
					case 0 :
					((double[]) buf[0])[0] = rslt.getDouble(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 20);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 60);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((short[]) buf[6])[0] = rslt.getShort(4);
					((double[]) buf[7])[0] = rslt.getDouble(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((string[]) buf[10])[0] = rslt.getString(8, 20);
					((string[]) buf[11])[0] = rslt.getString(9, 20);
					((string[]) buf[12])[0] = rslt.getString(10, 10);
					((string[]) buf[13])[0] = rslt.getString(11, 60);
					((bool[]) buf[14])[0] = rslt.wasNull(11);
					((string[]) buf[15])[0] = rslt.getString(12, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(12);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(13);
					((bool[]) buf[18])[0] = rslt.wasNull(13);
					((string[]) buf[19])[0] = rslt.getString(14, 20);
					((bool[]) buf[20])[0] = rslt.wasNull(14);
					((string[]) buf[21])[0] = rslt.getString(15, 20);
					((bool[]) buf[22])[0] = rslt.wasNull(15);
					((short[]) buf[23])[0] = rslt.getShort(16);
					((string[]) buf[24])[0] = rslt.getVarchar(17);
					((Guid[]) buf[25])[0] = rslt.getGuid(18);
					// Only cursor 0 is handled. For any other index, no buffer is touched.
					return;
			}
		}

		/// <summary>
		/// Binds values positionally to the placeholders that made it into the SQL. parms holds the
		/// 67 skip flags from conditional_P00692 in slots 0 to 66. It holds the 67 matching values
		/// in slots 67 to 133, so the value for flag i sits at i + 67.
		/// </summary>
		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			// Running count of placeholders bound so far. It is also the 1-based position of the
			// next binding. Skipped slots do not advance it, so it only ever counts placeholders
			// that exist in the SQL text.
			short sIdx;
			switch ( cursor )
			{
					case 0 :
					// Starts at 0 so that the first bound value goes to position 1.
					sIdx = 0;
					// Flags 0 to 39 are the 40 copies of the full-text search value.
					// conditional_P00692 either writes all 40 or flags all 40, so these blocks
					// bind as a group. When the search text is non-empty, sIdx reaches 40 after
					// the last of them.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						// Worked example: with empty search text and only the lower date bound
						// set, flags 0 to 39 and 41 to 66 are 1. The first and only binding is
						// then the block for flag 40, with sIdx 1 and value parms[107].
						stmt.SetParameter(sIdx, (string)parms[67]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[68]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[69]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[70]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[71]);
					}
					if ( (short)parms[5] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[72]);
					}
					if ( (short)parms[6] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[73]);
					}
					if ( (short)parms[7] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[74]);
					}
					if ( (short)parms[8] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[75]);
					}
					if ( (short)parms[9] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[76]);
					}
					if ( (short)parms[10] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[77]);
					}
					if ( (short)parms[11] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[78]);
					}
					if ( (short)parms[12] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[79]);
					}
					if ( (short)parms[13] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[80]);
					}
					if ( (short)parms[14] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[81]);
					}
					if ( (short)parms[15] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[82]);
					}
					if ( (short)parms[16] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[83]);
					}
					if ( (short)parms[17] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[84]);
					}
					if ( (short)parms[18] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[85]);
					}
					if ( (short)parms[19] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[86]);
					}
					if ( (short)parms[20] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[87]);
					}
					if ( (short)parms[21] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[88]);
					}
					if ( (short)parms[22] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[89]);
					}
					if ( (short)parms[23] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[90]);
					}
					if ( (short)parms[24] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[91]);
					}
					if ( (short)parms[25] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[92]);
					}
					if ( (short)parms[26] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[93]);
					}
					if ( (short)parms[27] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[94]);
					}
					if ( (short)parms[28] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[95]);
					}
					if ( (short)parms[29] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[96]);
					}
					if ( (short)parms[30] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[97]);
					}
					if ( (short)parms[31] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[98]);
					}
					if ( (short)parms[32] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[99]);
					}
					if ( (short)parms[33] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[100]);
					}
					if ( (short)parms[34] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[101]);
					}
					if ( (short)parms[35] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[102]);
					}
					if ( (short)parms[36] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[103]);
					}
					if ( (short)parms[37] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[104]);
					}
					if ( (short)parms[38] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[105]);
					}
					if ( (short)parms[39] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[106]);
					}
					// Flags 40 and 41 are the date range bounds and are bound as DateTime values.
					// A bound is skipped when the caller passed DateTime.MinValue.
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
					if ( (short)parms[42] == 0 )
					{
						sIdx = (short)(sIdx+1);
						// Slots 42 to 55 alternate between partial-match text and exact-selection
						// text for each column. At most one slot of each pair can be 0, because
						// conditional_P00692 writes only one of the two clauses for a column.
						stmt.SetParameter(sIdx, (string)parms[109]);
					}
					if ( (short)parms[43] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[110]);
					}
					if ( (short)parms[44] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[111]);
					}
					if ( (short)parms[45] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[112]);
					}
					if ( (short)parms[46] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[113]);
					}
					if ( (short)parms[47] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[114]);
					}
					if ( (short)parms[48] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[115]);
					}
					if ( (short)parms[49] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[116]);
					}
					if ( (short)parms[50] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[117]);
					}
					if ( (short)parms[51] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[118]);
					}
					if ( (short)parms[52] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[119]);
					}
					if ( (short)parms[53] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[120]);
					}
					if ( (short)parms[54] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[121]);
					}
					if ( (short)parms[55] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[122]);
					}
					if ( (short)parms[56] == 0 )
					{
						sIdx = (short)(sIdx+1);
						// Flags 56 and 57 are the price range, bound as double. A bound of exactly
						// 0 is treated as unset and skipped.
						stmt.SetParameter(sIdx, (double)parms[123]);
					}
					if ( (short)parms[57] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (double)parms[124]);
					}
					if ( (short)parms[58] == 0 )
					{
						sIdx = (short)(sIdx+1);
						// Flags 58 and 59 are the volume range, bound as short. They must keep
						// their short casts, because the declared type in prmP00692 is Smallint.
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
						stmt.SetParameter(sIdx, (string)parms[127]);
					}
					if ( (short)parms[61] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[128]);
					}
					if ( (short)parms[62] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[129]);
					}
					if ( (short)parms[63] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[130]);
					}
					if ( (short)parms[64] == 0 )
					{
						sIdx = (short)(sIdx+1);
						// Flags 64 and 65 are the competitor price range, with the same
						// zero-means-unset rule as the price range.
						stmt.SetParameter(sIdx, (double)parms[131]);
					}
					if ( (short)parms[65] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (double)parms[132]);
					}
					if ( (short)parms[66] == 0 )
					{
						sIdx = (short)(sIdx+1);
						// Flag 66 is the session user name. It is always the last placeholder in
						// the WHERE clause and the last entry in prmP00692.
						stmt.SetParameter(sIdx, (string)parms[133]);
					}
					// The IN-list filters have no entries here. Their values are written into the
					// SQL text as literals, so they neither consume a flag nor advance sIdx.
					return;
			}
		}

		/// <summary>
		/// Returns a two-element array: the complete SQL text and a short[67] of skip flags. A flag
		/// of 1 at slot i means the placeholder declared at position i in prmP00692 was not written
		/// into the SQL. setParameters must then skip that value. Flags left at the C# default of 0
		/// mark placeholders that are present. Each filter is applied only when its value is set.
		/// Each clause checks whether sWhereString is empty to decide whether to prefix " and ".
		/// The clauses are appended in a fixed order, and that order is what keeps positional
		/// binding correct.
		/// </summary>
		protected Object[] conditional_P00692(IGxContext context, short A128PerdaRevenda ,
		                                      GxSimpleCollection<short> AV91Perdawwds_8_tfperdarevenda_sels ,
		                                      string A133PerdaMarca ,
		                                      GxSimpleCollection<string> AV108Perdawwds_25_tfperdamarca_sels ,
		                                      string A136PerdaMotivoPerd ,
		                                      GxSimpleCollection<string> AV113Perdawwds_30_tfperdamotivoperd_sels ,
		                                      string AV84Perdawwds_1_filterfulltext ,
		                                      DateTime AV85Perdawwds_2_tfperdadata ,
		                                      DateTime AV86Perdawwds_3_tfperdadata_to ,
		                                      string AV88Perdawwds_5_tfperdausunom_sel ,
		                                      string AV87Perdawwds_4_tfperdausunom ,
		                                      string AV90Perdawwds_7_tfperdacliente_sel ,
		                                      string AV89Perdawwds_6_tfperdacliente ,
		                                      int AV91Perdawwds_8_tfperdarevenda_sels_Count ,
		                                      string AV93Perdawwds_10_tfprodutoscod_sel ,
		                                      string AV92Perdawwds_9_tfprodutoscod ,
		                                      string AV95Perdawwds_12_tfprodutosaplicacao_sel ,
		                                      string AV94Perdawwds_11_tfprodutosaplicacao ,
		                                      string AV97Perdawwds_14_tfprodutosmedida_sel ,
		                                      string AV96Perdawwds_13_tfprodutosmedida ,
		                                      string AV99Perdawwds_16_tfprodutosgrupo_sel ,
		                                      string AV98Perdawwds_15_tfprodutosgrupo ,
		                                      string AV101Perdawwds_18_tfprodutosdescricao_sel ,
		                                      string AV100Perdawwds_17_tfprodutosdescricao ,
		                                      double AV102Perdawwds_19_tfperdapreco ,
		                                      double AV103Perdawwds_20_tfperdapreco_to ,
		                                      short AV104Perdawwds_21_tfperdavolume ,
		                                      short AV105Perdawwds_22_tfperdavolume_to ,
		                                      string AV107Perdawwds_24_tfperdalojaconc_sel ,
		                                      string AV106Perdawwds_23_tfperdalojaconc ,
		                                      int AV108Perdawwds_25_tfperdamarca_sels_Count ,
		                                      string AV110Perdawwds_27_tfperdamodeloconc_sel ,
		                                      string AV109Perdawwds_26_tfperdamodeloconc ,
		                                      double AV111Perdawwds_28_tfperdaprecoconc ,
		                                      double AV112Perdawwds_29_tfperdaprecoconc_to ,
		                                      int AV113Perdawwds_30_tfperdamotivoperd_sels_Count ,
		                                      string AV76sdtSessao_gxTpr_Usuario ,
		                                      string A125PerdaUsuNom ,
		                                      string A126PerdaCliente ,
		                                      string A100ProdutosCod ,
		                                      string A101ProdutosAplicacao ,
		                                      string A105ProdutosMedida ,
		                                      string A103ProdutosGrupo ,
		                                      string A104ProdutosDescricao ,
		                                      double A130PerdaPreco ,
		                                      short A131PerdaVolume ,
		                                      string A132PerdaLojaConc ,
		                                      string A134PerdaModeloConc ,
		                                      double A135PerdaPrecoConc ,
		                                      DateTime A127PerdaData ,
		                                      short AV16OrderedBy ,
		                                      bool AV17OrderedDsc )
		{
			// Holds every condition joined with " and ". It stays empty when no filter applies,
			// and in that case no WHERE keyword is emitted.
			string sWhereString = "";
			string scmdbuf = "";
			// Sized to match the 67 entries of prmP00692. Entries are only ever set to 1; any
			// entry never set stays 0, which means bind that slot.
			short[] GXv_int1 = new short[67];
			// The return pair: index 0 is the SQL string and index 1 is the flag array.
			Object[] GXv_Object2 = new Object[2];
			// The 18 columns are read back by getResults in this order. PerdaTexto and PerdaGuid
			// are selected but never filtered on here.
			scmdbuf = "SELECT PerdaPrecoConc, PerdaModeloConc, PerdaLojaConc, PerdaVolume," +
				" PerdaPreco, ProdutosDescricao, ProdutosGrupo, ProdutosMedida, ProdutosAplicacao," +
				" ProdutosCod, PerdaCliente, PerdaUsuNom, PerdaData, PerdaMotivoPerd," +
				" PerdaMarca, PerdaRevenda, PerdaTexto, PerdaGuid FROM Perda";
			// The full-text search runs only when the text is non-empty after trailing spaces are
			// trimmed. A value made up only of spaces counts as empty, and all 40 of its slots are
			// then flagged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Perdawwds_1_filterfulltext)) )
			{
				// This is the first condition added, so sWhereString is always empty at this point
				// and the else branch below is the one that runs.
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( LOWER(PerdaCliente) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( 'elmaz' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 1) or ( 'cotave' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 2)" +
					" or ( 'escandinavia' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 3) or ( 'digap' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 4)" +
					" or ( LOWER(ProdutosCod) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV84Perdawwds_1_filterfulltext)" +
					" or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV84Perdawwds_1_filterfulltext) or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( '(marca)' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0))" +
					" or ( 'firestone' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone'))" +
					" or ( 'brigestone' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone'))" +
					" or ( 'dayton' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton'))" +
					" or ( 'michelan' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan'))" +
					" or ( 'pirelli' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli'))" +
					" or ( 'goodyer' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer'))" +
					" or ( 'continental' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental'))" +
					" or ( 'dunlop' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop'))" +
					" or ( 'kumbo' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo'))" +
					" or ( 'general tire' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire'))" +
					" or ( 'hanlook' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook'))" +
					" or ( 'titan' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan'))" +
					" or ( 'levorin' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin'))" +
					" or ( 'tortuga' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga'))" +
					" or ( 'om importados' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados'))" +
					" or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV84Perdawwds_1_filterfulltext)" +
					" or ( '(motivo perda)' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0))" +
					" or ( 'preço' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço'))" +
					" or ( 'condições de pagamento' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto'))" +
					" or ( 'crédito' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito'))" +
					" or ( 'falta de estoque' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque'))" +
					" or ( 'qualidade' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade'))" +
					" or ( 'entrega' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega'))" +
					" or ( 'outros' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
				}
				else
				{
					// Each alternative puts '%' in front of the lowered search value. Any trailing
					// wildcard must come from the bound value itself. Text columns are compared
					// lower-cased. Coded columns are searched by testing whether a fixed label
					// literal matches the search text, and then requiring the matching stored
					// code. A text containing "(marca)" or "(motivo perda)" matches rows where
					// that column is blank. Numbers are rendered by TO_CHAR, and SUBSTR from
					// position 2 drops the leading sign slot, so a volume of 7 formats as ' ' + '
					// 7' and is compared as '  7'.
					sWhereString += " (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( LOWER(PerdaCliente) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( 'elmaz' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 1) or ( 'cotave' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 2)" +
					" or ( 'escandinavia' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 3) or ( 'digap' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaRevenda = 4)" +
					" or ( LOWER(ProdutosCod) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV84Perdawwds_1_filterfulltext)" +
					" or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV84Perdawwds_1_filterfulltext) or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext))" +
					" or ( '(marca)' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0))" +
					" or ( 'firestone' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone'))" +
					" or ( 'brigestone' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone'))" +
					" or ( 'dayton' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton'))" +
					" or ( 'michelan' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan'))" +
					" or ( 'pirelli' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli'))" +
					" or ( 'goodyer' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer'))" +
					" or ( 'continental' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental'))" +
					" or ( 'dunlop' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop'))" +
					" or ( 'kumbo' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo'))" +
					" or ( 'general tire' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire'))" +
					" or ( 'hanlook' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook'))" +
					" or ( 'titan' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan'))" +
					" or ( 'levorin' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin'))" +
					" or ( 'tortuga' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga'))" +
					" or ( 'om importados' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados'))" +
					" or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV84Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV84Perdawwds_1_filterfulltext)" +
					" or ( '(motivo perda)' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0))" +
					" or ( 'preço' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço'))" +
					" or ( 'condições de pagamento' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto'))" +
					" or ( 'crédito' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito'))" +
					" or ( 'falta de estoque' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque'))" +
					" or ( 'qualidade' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade'))" +
					" or ( 'entrega' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega'))" +
					" or ( 'outros' like '%' || LOWER(:lV84Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
				}
			}
			else
			{
				// The search clause was not written, so all 40 full-text slots are flagged.
				// setParameters then skips every copy of that value, and the next bound value
				// takes position 1.
				GXv_int1[0] = 1;
				GXv_int1[1] = 1;
				GXv_int1[2] = 1;
				GXv_int1[3] = 1;
				GXv_int1[4] = 1;
				GXv_int1[5] = 1;
				GXv_int1[6] = 1;
				GXv_int1[7] = 1;
				GXv_int1[8] = 1;
				GXv_int1[9] = 1;
				GXv_int1[10] = 1;
				GXv_int1[11] = 1;
				GXv_int1[12] = 1;
				GXv_int1[13] = 1;
				GXv_int1[14] = 1;
				GXv_int1[15] = 1;
				GXv_int1[16] = 1;
				GXv_int1[17] = 1;
				GXv_int1[18] = 1;
				GXv_int1[19] = 1;
				GXv_int1[20] = 1;
				GXv_int1[21] = 1;
				GXv_int1[22] = 1;
				GXv_int1[23] = 1;
				GXv_int1[24] = 1;
				GXv_int1[25] = 1;
				GXv_int1[26] = 1;
				GXv_int1[27] = 1;
				GXv_int1[28] = 1;
				GXv_int1[29] = 1;
				GXv_int1[30] = 1;
				GXv_int1[31] = 1;
				GXv_int1[32] = 1;
				GXv_int1[33] = 1;
				GXv_int1[34] = 1;
				GXv_int1[35] = 1;
				GXv_int1[36] = 1;
				GXv_int1[37] = 1;
				GXv_int1[38] = 1;
				GXv_int1[39] = 1;
			}
			// DateTime.MinValue is the unset marker for the lower date bound. Any other date,
			// including a very early real one, adds the inclusive PerdaData >= condition.
			if ( ! (DateTime.MinValue==AV85Perdawwds_2_tfperdadata) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaData >= :AV85Perdawwds_2_tfperdadata)";
				}
				else
				{
					sWhereString += " (PerdaData >= :AV85Perdawwds_2_tfperdadata)";
				}
			}
			else
			{
				// With no lower bound, slot 40 is skipped, and the upper bound, if set, moves up
				// one binding position.
				GXv_int1[40] = 1;
			}
			// The upper bound is inclusive and independent of the lower one. With both set, the
			// result is a closed range. If the lower bound is later than the upper bound, the SQL
			// is still produced and simply matches nothing.
			if ( ! (DateTime.MinValue==AV86Perdawwds_3_tfperdadata_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaData <= :AV86Perdawwds_3_tfperdadata_to)";
				}
				else
				{
					sWhereString += " (PerdaData <= :AV86Perdawwds_3_tfperdadata_to)";
				}
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// The partial match is used only when no exact selection exists for this column. When
			// both are filled, only the exact-equality clause below is written, and this slot is
			// flagged.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV88Perdawwds_5_tfperdausunom_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV87Perdawwds_4_tfperdausunom)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaUsuNom) like LOWER(:lV87Perdawwds_4_tfperdausunom))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaUsuNom) like LOWER(:lV87Perdawwds_4_tfperdausunom))";
				}
			}
			else
			{
				// Reached when the partial text is blank or an exact selection overrides it. In
				// either case the placeholder is absent and slot 42 is skipped.
				GXv_int1[42] = 1;
			}
			// An exact selection compares PerdaUsuNom with = and without lowering, so here case
			// matters. The partial-match clause above lowers both sides.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV88Perdawwds_5_tfperdausunom_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaUsuNom = ( :AV88Perdawwds_5_tfperdausunom_sel))";
				}
				else
				{
					sWhereString += " (PerdaUsuNom = ( :AV88Perdawwds_5_tfperdausunom_sel))";
				}
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV90Perdawwds_7_tfperdacliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Perdawwds_6_tfperdacliente)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaCliente) like LOWER(:lV89Perdawwds_6_tfperdacliente))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaCliente) like LOWER(:lV89Perdawwds_6_tfperdacliente))";
				}
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90Perdawwds_7_tfperdacliente_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaCliente = ( :AV90Perdawwds_7_tfperdacliente_sel))";
				}
				else
				{
					sWhereString += " (PerdaCliente = ( :AV90Perdawwds_7_tfperdacliente_sel))";
				}
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// The revenda selection is tested by count, not by string. An empty collection adds
			// nothing. ValueList writes the collection's values directly into an IN list, so no
			// placeholder or skip flag is involved.
			if ( AV91Perdawwds_8_tfperdarevenda_sels_Count > 0 )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					// The outer parentheses wrap the IN list that ValueList builds between its
					// given prefix and suffix. For a collection holding 1 and 3, the intended text
					// is PerdaRevenda IN (1, 3), but the exact separator formatting is left to
					// ValueList.
					sWhereString += " and (" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV91Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")")
					+")";
				}
				else
				{
					sWhereString += " ("+new GxDbmsUtils( new GxPostgreSql()).ValueList(AV91Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")")
					+")";
				}
			}
			// The same pattern as the user-name filter, applied to ProdutosCod. The exact
			// selection wins when both values are present, and a blank partial value flags slot
			// 46.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV93Perdawwds_10_tfprodutoscod_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV92Perdawwds_9_tfprodutoscod)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosCod) like LOWER(:lV92Perdawwds_9_tfprodutoscod))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosCod) like LOWER(:lV92Perdawwds_9_tfprodutoscod))";
				}
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Perdawwds_10_tfprodutoscod_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosCod = ( :AV93Perdawwds_10_tfprodutoscod_sel))";
				}
				else
				{
					sWhereString += " (ProdutosCod = ( :AV93Perdawwds_10_tfprodutoscod_sel))";
				}
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// The product columns follow in the order aplicacao, medida, grupo, descricao. Each
			// uses a pair of adjacent slots, 48 to 55, which must stay in the same pair order as
			// in prmP00692.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV95Perdawwds_12_tfprodutosaplicacao_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Perdawwds_11_tfprodutosaplicacao)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosAplicacao) like LOWER(:lV94Perdawwds_11_tfprodut" +
					"osaplicacao))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosAplicacao) like LOWER(:lV94Perdawwds_11_tfprodutosaplicacao))";
				}
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Perdawwds_12_tfprodutosaplicacao_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosAplicacao = ( :AV95Perdawwds_12_tfprodutosaplicacao_sel)" +
					")";
				}
				else
				{
					sWhereString += " (ProdutosAplicacao = ( :AV95Perdawwds_12_tfprodutosaplicacao_sel))";
				}
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV97Perdawwds_14_tfprodutosmedida_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Perdawwds_13_tfprodutosmedida)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosMedida) like LOWER(:lV96Perdawwds_13_tfprodutos" +
					"medida))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosMedida) like LOWER(:lV96Perdawwds_13_tfprodutosmedida))";
				}
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV97Perdawwds_14_tfprodutosmedida_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosMedida = ( :AV97Perdawwds_14_tfprodutosmedida_sel))";
				}
				else
				{
					sWhereString += " (ProdutosMedida = ( :AV97Perdawwds_14_tfprodutosmedida_sel))";
				}
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV99Perdawwds_16_tfprodutosgrupo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV98Perdawwds_15_tfprodutosgrupo)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosGrupo) like LOWER(:lV98Perdawwds_15_tfprodutosg" +
					"rupo))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosGrupo) like LOWER(:lV98Perdawwds_15_tfprodutosgrupo))";
				}
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99Perdawwds_16_tfprodutosgrupo_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosGrupo = ( :AV99Perdawwds_16_tfprodutosgrupo_sel))";
				}
				else
				{
					sWhereString += " (ProdutosGrupo = ( :AV99Perdawwds_16_tfprodutosgrupo_sel))";
				}
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV101Perdawwds_18_tfprodutosdescricao_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Perdawwds_17_tfprodutosdescricao)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(ProdutosDescricao) like LOWER(:lV100Perdawwds_17_tfprodu" +
					"tosdescricao))";
				}
				else
				{
					sWhereString += " (LOWER(ProdutosDescricao) like LOWER(:lV100Perdawwds_17_tfprodutosdescricao))";
				}
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101Perdawwds_18_tfprodutosdescricao_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (ProdutosDescricao = ( :AV101Perdawwds_18_tfprodutosdescricao_se" +
					"l))";
				}
				else
				{
					sWhereString += " (ProdutosDescricao = ( :AV101Perdawwds_18_tfprodutosdescricao_sel))";
				}
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Exactly 0 means no lower price bound, so it is impossible to filter on PerdaPreco >=
			// 0 explicitly. Any non-zero value, including a negative one, adds the condition.
			if ( ! (Convert.ToDouble(0)==AV102Perdawwds_19_tfperdapreco) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPreco >= :AV102Perdawwds_19_tfperdapreco)";
				}
				else
				{
					sWhereString += " (PerdaPreco >= :AV102Perdawwds_19_tfperdapreco)";
				}
			}
			else
			{
				// Skips slot 56, so the price upper bound and all later values move up one binding
				// position.
				GXv_int1[56] = 1;
			}
			if ( ! (Convert.ToDouble(0)==AV103Perdawwds_20_tfperdapreco_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPreco <= :AV103Perdawwds_20_tfperdapreco_to)";
				}
				else
				{
					sWhereString += " (PerdaPreco <= :AV103Perdawwds_20_tfperdapreco_to)";
				}
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// A volume of 0 is the unset marker. The upper volume bound below follows the same
			// rule separately.
			if ( ! (0==AV104Perdawwds_21_tfperdavolume) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaVolume >= :AV104Perdawwds_21_tfperdavolume)";
				}
				else
				{
					sWhereString += " (PerdaVolume >= :AV104Perdawwds_21_tfperdavolume)";
				}
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( ! (0==AV105Perdawwds_22_tfperdavolume_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaVolume <= :AV105Perdawwds_22_tfperdavolume_to)";
				}
				else
				{
					sWhereString += " (PerdaVolume <= :AV105Perdawwds_22_tfperdavolume_to)";
				}
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Store-competitor text filter, slots 60 and 61. The exact selection overrides the
			// partial match, as with the other text columns.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_24_tfperdalojaconc_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Perdawwds_23_tfperdalojaconc)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaLojaConc) like LOWER(:lV106Perdawwds_23_tfperdaloja" +
					"conc))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaLojaConc) like LOWER(:lV106Perdawwds_23_tfperdalojaconc))";
				}
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_24_tfperdalojaconc_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaLojaConc = ( :AV107Perdawwds_24_tfperdalojaconc_sel))";
				}
				else
				{
					sWhereString += " (PerdaLojaConc = ( :AV107Perdawwds_24_tfperdalojaconc_sel))";
				}
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// The brand selection is inlined with ValueList, as the revenda list is. It sits
			// between slot 61 and slot 62 but takes no slot itself.
			if ( AV108Perdawwds_25_tfperdamarca_sels_Count > 0 )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV108Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")")
					+")";
				}
				else
				{
					sWhereString += " ("+new GxDbmsUtils( new GxPostgreSql()).ValueList(AV108Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")")
					+")";
				}
			}
			// Competitor model filter, slots 62 and 63, with the same partial-versus-exact choice.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV110Perdawwds_27_tfperdamodeloconc_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV109Perdawwds_26_tfperdamodeloconc)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaModeloConc) like LOWER(:lV109Perdawwds_26_tfperdamo" +
					"deloconc))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaModeloConc) like LOWER(:lV109Perdawwds_26_tfperdamodeloconc))";
				}
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110Perdawwds_27_tfperdamodeloconc_sel)) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaModeloConc = ( :AV110Perdawwds_27_tfperdamodeloconc_sel))";
				}
				else
				{
					sWhereString += " (PerdaModeloConc = ( :AV110Perdawwds_27_tfperdamodeloconc_sel))";
				}
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// The competitor price range uses slots 64 and 65. Exactly 0 disables each bound
			// separately.
			if ( ! (Convert.ToDouble(0)==AV111Perdawwds_28_tfperdaprecoconc) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPrecoConc >= :AV111Perdawwds_28_tfperdaprecoconc)";
				}
				else
				{
					sWhereString += " (PerdaPrecoConc >= :AV111Perdawwds_28_tfperdaprecoconc)";
				}
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( ! (Convert.ToDouble(0)==AV112Perdawwds_29_tfperdaprecoconc_to) )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (PerdaPrecoConc <= :AV112Perdawwds_29_tfperdaprecoconc_to)";
				}
				else
				{
					sWhereString += " (PerdaPrecoConc <= :AV112Perdawwds_29_tfperdaprecoconc_to)";
				}
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// The loss-reason selection is the third inlined IN list. When the count is 0, no
			// clause is written.
			if ( AV113Perdawwds_30_tfperdamotivoperd_sels_Count > 0 )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV113Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")")
					+")";
				}
				else
				{
					sWhereString += " ("+new GxDbmsUtils( new GxPostgreSql()).ValueList(AV113Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")")
					+")";
				}
			}
			// When the session user name differs from the fixed name literal, according to StrCmp,
			// results are restricted to rows whose PerdaUsuNom equals the session user, both sides
			// lowered. For the one name that matches, no restriction is added, and every user's
			// rows remain visible.
			if ( StringUtil.StrCmp(AV76sdtSessao_gxTpr_Usuario, "JOAO SILVA") != 0 )
			{
				if ( StringUtil.StrCmp("", sWhereString) != 0 )
				{
					sWhereString += " and (LOWER(PerdaUsuNom) = ( LOWER(:AV76sdtSessao__Usuario)))";
				}
				else
				{
					sWhereString += " (LOWER(PerdaUsuNom) = ( LOWER(:AV76sdtSessao__Usuario)))";
				}
			}
			else
			{
				// No user restriction was written, so slot 66, the last declared parameter, is
				// skipped.
				GXv_int1[66] = 1;
			}
			// Each appended clause begins with a space, so " WHERE" needs no trailing space. When
			// every filter is off, the statement has no WHERE clause at all.
			if ( StringUtil.StrCmp("", sWhereString) != 0 )
			{
				scmdbuf = scmdbuf + " WHERE" + sWhereString;
			}
			// AV16OrderedBy chooses the sort column and AV17OrderedDsc the direction. Values 2 to
			// 17 each have an ascending and a descending form. Value 1 always sorts by PerdaTexto
			// ascending, whatever AV17OrderedDsc says. Any value outside 1 to 17 adds no ORDER BY,
			// so row order is left to the database.
			if ( ( AV16OrderedBy == 1 ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaTexto";
			}
			else if ( ( AV16OrderedBy == 2 ) && ! AV17OrderedDsc )
			{
				// Example: AV16OrderedBy 2 with AV17OrderedDsc false gives ascending date order.
				// The same value with AV17OrderedDsc true takes the next branch and gives DESC.
				scmdbuf += " ORDER BY Perda.PerdaData";
			}
			else if ( ( AV16OrderedBy == 2 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaData DESC";
			}
			else if ( ( AV16OrderedBy == 3 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaUsuNom";
			}
			else if ( ( AV16OrderedBy == 3 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaUsuNom DESC";
			}
			else if ( ( AV16OrderedBy == 4 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaCliente";
			}
			else if ( ( AV16OrderedBy == 4 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaCliente DESC";
			}
			else if ( ( AV16OrderedBy == 5 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaRevenda";
			}
			else if ( ( AV16OrderedBy == 5 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaRevenda DESC";
			}
			else if ( ( AV16OrderedBy == 6 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.ProdutosCod";
			}
			else if ( ( AV16OrderedBy == 6 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.ProdutosCod DESC";
			}
			else if ( ( AV16OrderedBy == 7 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.ProdutosAplicacao";
			}
			else if ( ( AV16OrderedBy == 7 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.ProdutosAplicacao DESC";
			}
			else if ( ( AV16OrderedBy == 8 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.ProdutosMedida";
			}
			else if ( ( AV16OrderedBy == 8 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.ProdutosMedida DESC";
			}
			else if ( ( AV16OrderedBy == 9 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.ProdutosGrupo";
			}
			else if ( ( AV16OrderedBy == 9 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.ProdutosGrupo DESC";
			}
			else if ( ( AV16OrderedBy == 10 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.ProdutosDescricao";
			}
			else if ( ( AV16OrderedBy == 10 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.ProdutosDescricao DESC";
			}
			else if ( ( AV16OrderedBy == 11 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaPreco";
			}
			else if ( ( AV16OrderedBy == 11 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaPreco DESC";
			}
			else if ( ( AV16OrderedBy == 12 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaVolume";
			}
			else if ( ( AV16OrderedBy == 12 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaVolume DESC";
			}
			else if ( ( AV16OrderedBy == 13 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaLojaConc";
			}
			else if ( ( AV16OrderedBy == 13 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaLojaConc DESC";
			}
			else if ( ( AV16OrderedBy == 14 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaMarca";
			}
			else if ( ( AV16OrderedBy == 14 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaMarca DESC";
			}
			else if ( ( AV16OrderedBy == 15 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaModeloConc";
			}
			else if ( ( AV16OrderedBy == 15 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaModeloConc DESC";
			}
			else if ( ( AV16OrderedBy == 16 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaPrecoConc";
			}
			else if ( ( AV16OrderedBy == 16 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaPrecoConc DESC";
			}
			else if ( ( AV16OrderedBy == 17 ) && ! AV17OrderedDsc )
			{
				scmdbuf += " ORDER BY Perda.PerdaMotivoPerd";
			}
			else if ( ( AV16OrderedBy == 17 ) && ( AV17OrderedDsc ) )
			{
				scmdbuf += " ORDER BY Perda.PerdaMotivoPerd DESC";
			}
			// The SQL text and the flag array go back together, so the flags describe exactly this
			// string's placeholders. getDynamicStatement passes the pair on unchanged.
			GXv_Object2[0] = scmdbuf;
			// The same array instance is returned, not a copy. setParameters expects these 67
			// values to appear as parms[0] to parms[66].
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}
}
