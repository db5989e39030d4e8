/*
 * Runs two PostgreSQL queries over the Perda table for a grid that can be filtered, sorted and
 * paged. One query returns the rows of one page; the other counts every row that passes the same
 * filters. getDynamicStatement passes the caller's 52 constraint values to conditional_H00202 or
 * conditional_H00203. Each builder assembles the SQL text plus an array of short flags that marks
 * which placeholders it left out. setParameters reads a flag per placeholder from the front of its
 * parms array and binds only the values flagged 0, so bound positions line up with the
 * placeholders kept in the text. cursorDefinitions builds the static cursor table once, and
 * getResults copies each fetched row into the caller's buffers.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Programs;
using Npgsql;
using NpgsqlTypes;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for two cursors. Cursor number 0 is the page query and 1 is the count
   /// query. That number is the cursor argument every method here switches on, and the position of
   /// each entry in def.
   /// </summary>
   public class perdaww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor table shared by every instance of this class. It stays null until the first
      /// getCursors call fills it through cursorDefinitions. def[0] and def[1] must stay in the
      /// same order as the case labels in getDynamicStatement, getResults and setParameters,
      /// because all of them identify a cursor only by that index.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Unpacks the positional constraint array into the typed argument lists of the two builders.
      /// Each cast assumes the caller placed a value of exactly that boxed type at that index. A
      /// slot holding another boxed type, for example an int where a short is expected, makes the
      /// cast throw InvalidCastException at run time rather than converting.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Both cases cast the same layout, indexes 0 through 51, so the page builder and the
         // count builder accept one identical constraint array. Any change to one parameter list
         // has to be mirrored in the other case and in the builder signature.
         switch ( cursor )
         {
               case 0 :
                     // Slots 13, 30 and 35 carry the counts of the three multi-select collections
                     // at slots 1, 3 and 5. Slot 7 is the full-text term. Slot 37 is the session
                     // user name tested against the exemption literal. Slot 50 is the ordering
                     // code and slot 51 the descending flag.
                     return conditional_H00202(context, (short)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[3] , (string)dynConstraints[4] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (int)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (double)dynConstraints[24] , (double)dynConstraints[25] , (short)dynConstraints[26] , (short)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (double)dynConstraints[33] , (double)dynConstraints[34] , (int)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (string)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (double)dynConstraints[44] , (short)dynConstraints[45] , (string)dynConstraints[46] , (string)dynConstraints[47] , (double)dynConstraints[48] , (DateTime)dynConstraints[49] , (short)dynConstraints[50] , (bool)dynConstraints[51] );
               case 1 :
                     // The count builder receives the ordering code and descending flag as well.
                     // Every ORDER BY fragment it appends is an empty string, so those two slots
                     // do not change its SQL.
                     return conditional_H00203(context, (short)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[3] , (string)dynConstraints[4] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (int)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] , (double)dynConstraints[24] , (double)dynConstraints[25] , (short)dynConstraints[26] , (short)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (int)dynConstraints[30] , (string)dynConstraints[31] , (string)dynConstraints[32] , (double)dynConstraints[33] , (double)dynConstraints[34] , (int)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (string)dynConstraints[38] , (string)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (string)dynConstraints[42] , (string)dynConstraints[43] , (double)dynConstraints[44] , (short)dynConstraints[45] , (string)dynConstraints[46] , (string)dynConstraints[47] , (double)dynConstraints[48] , (DateTime)dynConstraints[49] , (short)dynConstraints[50] , (bool)dynConstraints[51] );
         }
         // Cursor numbers other than 0 and 1 are left to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns new ForEachCursor wrappers on each call, built over the shared definitions. Those
      /// definitions must already exist, which is why cursorDefinitions runs before the array is
      /// indexed.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // On the very first call def is still null, so indexing def[0] without this call would
         // throw NullReferenceException.
         cursorDefinitions();
         // Array position becomes the cursor number: the row cursor at 0 and the count cursor at
         // 1. This matches the switch labels in every other method of the class.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Builds the two cursor definitions and the parameter descriptors each statement may use.
      /// The null test turns every later call into a no-op, so the table is built once per process
      /// and then reused by all instances.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // One descriptor per placeholder occurrence, in the order placeholders appear in the
            // page SQL. There are 40 for the full-text term (indexes 0-39), two dates (40, 41), 24
            // column filters (42-65) and the session user (66). Then come the paging start and two
            // copies of the paging size, because that name occurs twice in the LIMIT clause.
            Object[] prmH00202;
            // Each entry holds name, Npgsql type, length and scale. For example, the price bounds
            // are Numeric with length 9 and scale 2, and the volume bounds are Smallint of length
            // 3. The string filters use Char or Varchar lengths of 10 to 100.
            prmH00202 = new Object[] {
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"AV102Perdawwds_2_tfperdadata",NpgsqlDbType.Date,8,0} ,
            new Object[] {"AV103Perdawwds_3_tfperdadata_to",NpgsqlDbType.Date,8,0} ,
            new Object[] {"lV104Perdawwds_4_tfperdausunom",NpgsqlDbType.Char,60,0} ,
            new Object[] {"AV105Perdawwds_5_tfperdausunom_sel",NpgsqlDbType.Char,60,0} ,
            new Object[] {"lV106Perdawwds_6_tfperdacliente",NpgsqlDbType.Char,60,0} ,
            new Object[] {"AV107Perdawwds_7_tfperdacliente_sel",NpgsqlDbType.Char,60,0} ,
            new Object[] {"lV109Perdawwds_9_tfprodutoscod",NpgsqlDbType.Char,10,0} ,
            new Object[] {"AV110Perdawwds_10_tfprodutoscod_sel",NpgsqlDbType.Char,10,0} ,
            new Object[] {"lV111Perdawwds_11_tfprodutosaplicacao",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV112Perdawwds_12_tfprodutosaplicacao_sel",NpgsqlDbType.Char,20,0} ,
            new Object[] {"lV113Perdawwds_13_tfprodutosmedida",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV114Perdawwds_14_tfprodutosmedida_sel",NpgsqlDbType.Char,20,0} ,
            new Object[] {"lV115Perdawwds_15_tfprodutosgrupo",NpgsqlDbType.Varchar,20,0} ,
            new Object[] {"AV116Perdawwds_16_tfprodutosgrupo_sel",NpgsqlDbType.Varchar,20,0} ,
            new Object[] {"lV117Perdawwds_17_tfprodutosdescricao",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"AV118Perdawwds_18_tfprodutosdescricao_sel",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"AV119Perdawwds_19_tfperdapreco",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV120Perdawwds_20_tfperdapreco_to",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV121Perdawwds_21_tfperdavolume",NpgsqlDbType.Smallint,3,0} ,
            new Object[] {"AV122Perdawwds_22_tfperdavolume_to",NpgsqlDbType.Smallint,3,0} ,
            new Object[] {"lV123Perdawwds_23_tfperdalojaconc",NpgsqlDbType.Char,60,0} ,
            new Object[] {"AV124Perdawwds_24_tfperdalojaconc_sel",NpgsqlDbType.Char,60,0} ,
            new Object[] {"lV126Perdawwds_26_tfperdamodeloconc",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV127Perdawwds_27_tfperdamodeloconc_sel",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV128Perdawwds_28_tfperdaprecoconc",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV129Perdawwds_29_tfperdaprecoconc_to",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV97sdtSessao__Usuario",NpgsqlDbType.Varchar,256,0} ,
            new Object[] {"GXPagingFrom2",NpgsqlDbType.Integer,9,0} ,
            new Object[] {"GXPagingTo2",NpgsqlDbType.Integer,9,0} ,
            new Object[] {"GXPagingTo2",NpgsqlDbType.Integer,9,0}
            } ;
            // Same first 67 descriptors as prmH00202 but no paging entries, because the count
            // statement carries no OFFSET or LIMIT. This is why conditional_H00203 allocates
            // exactly 67 flags.
            Object[] prmH00203;
            // Order here must match both the order in which conditional_H00203 emits placeholders
            // and the order of the blocks in setParameters case 1. Binding goes by running
            // position, not by name.
            prmH00203 = new Object[] {
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"lV101Perdawwds_1_filterfulltext",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"AV102Perdawwds_2_tfperdadata",NpgsqlDbType.Date,8,0} ,
            new Object[] {"AV103Perdawwds_3_tfperdadata_to",NpgsqlDbType.Date,8,0} ,
            new Object[] {"lV104Perdawwds_4_tfperdausunom",NpgsqlDbType.Char,60,0} ,
            new Object[] {"AV105Perdawwds_5_tfperdausunom_sel",NpgsqlDbType.Char,60,0} ,
            new Object[] {"lV106Perdawwds_6_tfperdacliente",NpgsqlDbType.Char,60,0} ,
            new Object[] {"AV107Perdawwds_7_tfperdacliente_sel",NpgsqlDbType.Char,60,0} ,
            new Object[] {"lV109Perdawwds_9_tfprodutoscod",NpgsqlDbType.Char,10,0} ,
            new Object[] {"AV110Perdawwds_10_tfprodutoscod_sel",NpgsqlDbType.Char,10,0} ,
            new Object[] {"lV111Perdawwds_11_tfprodutosaplicacao",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV112Perdawwds_12_tfprodutosaplicacao_sel",NpgsqlDbType.Char,20,0} ,
            new Object[] {"lV113Perdawwds_13_tfprodutosmedida",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV114Perdawwds_14_tfprodutosmedida_sel",NpgsqlDbType.Char,20,0} ,
            new Object[] {"lV115Perdawwds_15_tfprodutosgrupo",NpgsqlDbType.Varchar,20,0} ,
            new Object[] {"AV116Perdawwds_16_tfprodutosgrupo_sel",NpgsqlDbType.Varchar,20,0} ,
            new Object[] {"lV117Perdawwds_17_tfprodutosdescricao",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"AV118Perdawwds_18_tfprodutosdescricao_sel",NpgsqlDbType.Varchar,100,0} ,
            new Object[] {"AV119Perdawwds_19_tfperdapreco",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV120Perdawwds_20_tfperdapreco_to",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV121Perdawwds_21_tfperdavolume",NpgsqlDbType.Smallint,3,0} ,
            new Object[] {"AV122Perdawwds_22_tfperdavolume_to",NpgsqlDbType.Smallint,3,0} ,
            new Object[] {"lV123Perdawwds_23_tfperdalojaconc",NpgsqlDbType.Char,60,0} ,
            new Object[] {"AV124Perdawwds_24_tfperdalojaconc_sel",NpgsqlDbType.Char,60,0} ,
            new Object[] {"lV126Perdawwds_26_tfperdamodeloconc",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV127Perdawwds_27_tfperdamodeloconc_sel",NpgsqlDbType.Char,20,0} ,
            new Object[] {"AV128Perdawwds_28_tfperdaprecoconc",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV129Perdawwds_29_tfperdaprecoconc_to",NpgsqlDbType.Numeric,9,2} ,
            new Object[] {"AV97sdtSessao__Usuario",NpgsqlDbType.Varchar,256,0}
            } ;
            // Cursor 0 uses the 70 page descriptors and cursor 1 the 67 count descriptors,
            // attached by reference. Result caching is switched off for both. The second argument
            // is not SQL: the statement text for both cursors is assembled per call in the
            // conditional methods.
            def= new CursorDef[] {
                new CursorDef("H00202", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00202, 11, GxCacheFrequency.OFF ,true,false ),
                new CursorDef("H00203", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH00203, 1, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into one-element arrays held in buf. Slot numbers are
      /// fixed per cursor. The caller must supply arrays whose element types match each cast, or
      /// the cast throws InvalidCastException before any value is stored.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1-19 follow the SELECT list of conditional_H00202 in order. Each of
               // columns 1-5 and 14-16 is followed by a bool slot filled from wasNull, so 19
               // columns fill 27 slots (0-26). Fixed-width strings are read with their declared
               // lengths: 20, 60 or 10.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((double[]) buf[2])[0] = rslt.getDouble(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((double[]) buf[11])[0] = rslt.getDouble(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((string[]) buf[14])[0] = rslt.getString(10, 20);
                  ((string[]) buf[15])[0] = rslt.getString(11, 20);
                  ((string[]) buf[16])[0] = rslt.getString(12, 10);
                  ((short[]) buf[17])[0] = rslt.getShort(13);
                  ((string[]) buf[18])[0] = rslt.getString(14, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((string[]) buf[20])[0] = rslt.getString(15, 60);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((string[]) buf[24])[0] = rslt.getString(17, 10);
                  ((string[]) buf[25])[0] = rslt.getVarchar(18);
                  ((Guid[]) buf[26])[0] = rslt.getGuid(19) ;
                  // Column 17 (PerdaUsuCod) lands in slot 24, column 18 (PerdaTexto) in slot 25
                  // and PerdaGuid in slot 26. Adding or reordering a SELECT column means shifting
                  // these reads and the caller's buffer layout together.
                  return;
               // The count statement returns a single COUNT(*) column, read as a long into slot 0.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// Binds values positionally. For each placeholder slot i it reads a short flag at parms[i].
      /// When that flag is 0, it binds the value stored at a fixed offset further along parms to
      /// the next 1-based position. Slots flagged 1 are skipped, which mirrors the placeholders the
      /// builder left out of the SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Next 1-based parameter position. It advances only when a value is bound, so skipped
         // filters leave no gaps. The Nth bound value always meets the Nth placeholder still
         // present in the text.
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  // Cursor 0 layout: flags sit at parms[0..69] and values at parms[70..139], so
                  // flag i always pairs with value 70+i.
                  sIdx = 0;
                  // Flags 0-39 all belong to the single full-text term, which occurs 40 times in
                  // its OR group. The builder sets them either all to 0 or all to 1, so the same
                  // string is bound 40 times or not at all.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Trace with only the full-text term, the session user restriction and paging
                     // active. Positions 1-40 take parms[70..109], position 41 takes parms[136],
                     // and positions 42-44 take parms[137..139].
                     stmt.SetParameter(sIdx, (string)parms[70]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Each block repeats the same test, increment, bind shape. Reordering blocks
                     // would hand values to the wrong placeholders, because the position comes
                     // only from the running sIdx.
                     stmt.SetParameter(sIdx, (string)parms[71]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[72]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[73]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[74]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[75]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[76]);
                  }
                  if ( (short)parms[7] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[77]);
                  }
                  if ( (short)parms[8] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[78]);
                  }
                  if ( (short)parms[9] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[79]);
                  }
                  if ( (short)parms[10] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[80]);
                  }
                  if ( (short)parms[11] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[81]);
                  }
                  if ( (short)parms[12] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[82]);
                  }
                  if ( (short)parms[13] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[83]);
                  }
                  if ( (short)parms[14] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[84]);
                  }
                  if ( (short)parms[15] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[85]);
                  }
                  if ( (short)parms[16] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[86]);
                  }
                  if ( (short)parms[17] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[87]);
                  }
                  if ( (short)parms[18] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[88]);
                  }
                  if ( (short)parms[19] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[89]);
                  }
                  if ( (short)parms[20] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[90]);
                  }
                  if ( (short)parms[21] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[91]);
                  }
                  if ( (short)parms[22] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[92]);
                  }
                  if ( (short)parms[23] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[93]);
                  }
                  if ( (short)parms[24] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[94]);
                  }
                  if ( (short)parms[25] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[95]);
                  }
                  if ( (short)parms[26] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[96]);
                  }
                  if ( (short)parms[27] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[97]);
                  }
                  if ( (short)parms[28] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[98]);
                  }
                  if ( (short)parms[29] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[99]);
                  }
                  if ( (short)parms[30] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[100]);
                  }
                  if ( (short)parms[31] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[101]);
                  }
                  if ( (short)parms[32] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[102]);
                  }
                  if ( (short)parms[33] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[103]);
                  }
                  if ( (short)parms[34] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[104]);
                  }
                  if ( (short)parms[35] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[105]);
                  }
                  if ( (short)parms[36] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[106]);
                  }
                  if ( (short)parms[37] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[107]);
                  }
                  if ( (short)parms[38] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[108]);
                  }
                  if ( (short)parms[39] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[109]);
                  }
                  if ( (short)parms[40] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Date lower bound, value slot 110. It is skipped when the builder saw
                     // DateTime.MinValue. If the full-text term is empty, this becomes position 1.
                     stmt.SetParameter(sIdx, (DateTime)parms[110]);
                  }
                  if ( (short)parms[41] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Date upper bound, value slot 111. With no full-text term and no lower date,
                     // this bound is the first placeholder in the SQL and is bound at position 1.
                     stmt.SetParameter(sIdx, (DateTime)parms[111]);
                  }
                  if ( (short)parms[42] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Flag 42 is the partial user-name filter (value 112) and flag 43 the exact
                     // one (value 113). They never both bind, because the builder emits the
                     // partial form only while the exact selection is empty.
                     stmt.SetParameter(sIdx, (string)parms[112]);
                  }
                  if ( (short)parms[43] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[113]);
                  }
                  if ( (short)parms[44] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Customer filters follow the same either-or rule: flag 44 partial with value
                     // 114, flag 45 exact with value 115.
                     stmt.SetParameter(sIdx, (string)parms[114]);
                  }
                  if ( (short)parms[45] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[115]);
                  }
                  if ( (short)parms[46] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Product code pair: flag 46 partial with value 116, flag 47 exact with value
                     // 117. The application pair follows as flags 48/49 with values 118/119.
                     stmt.SetParameter(sIdx, (string)parms[116]);
                  }
                  if ( (short)parms[47] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[117]);
                  }
                  if ( (short)parms[48] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[118]);
                  }
                  if ( (short)parms[49] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[119]);
                  }
                  if ( (short)parms[50] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Measure pair: flags 50/51 with values 120/121. Then come the group pair
                     // (52/53 with 122/123) and the description pair (54/55 with 124/125), each
                     // partial before exact.
                     stmt.SetParameter(sIdx, (string)parms[120]);
                  }
                  if ( (short)parms[51] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[121]);
                  }
                  if ( (short)parms[52] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[122]);
                  }
                  if ( (short)parms[53] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[123]);
                  }
                  if ( (short)parms[54] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[124]);
                  }
                  if ( (short)parms[55] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[125]);
                  }
                  if ( (short)parms[56] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Price bounds travel as double, against descriptors typed Numeric 9,2. A
                     // bound of exactly 0 is never bound here, because the builder reads 0 as
                     // unset and flags the slot.
                     stmt.SetParameter(sIdx, (double)parms[126]);
                  }
                  if ( (short)parms[57] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (double)parms[127]);
                  }
                  if ( (short)parms[58] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Volume bounds are shorts: flags 58/59 with values 128/129. As with price, 0
                     // means unset, so a zero bound never reaches this call.
                     stmt.SetParameter(sIdx, (short)parms[128]);
                  }
                  if ( (short)parms[59] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[129]);
                  }
                  if ( (short)parms[60] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Competitor store pair: flag 60 partial with value 130, flag 61 exact with
                     // value 131. The model pair at 62/63 uses values 132/133.
                     stmt.SetParameter(sIdx, (string)parms[130]);
                  }
                  if ( (short)parms[61] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[131]);
                  }
                  if ( (short)parms[62] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[132]);
                  }
                  if ( (short)parms[63] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[133]);
                  }
                  if ( (short)parms[64] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Competitor price bounds: flags 64/65 with values 134/135. The three
                     // multi-select filters have no flags between these slots, because their
                     // values are written into the SQL text.
                     stmt.SetParameter(sIdx, (double)parms[134]);
                  }
                  if ( (short)parms[65] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (double)parms[135]);
                  }
                  if ( (short)parms[66] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Flag 66 is the session user, value 136. It is bound unless the builder
                     // matched the exempt user name. With no other filters active, it is position
                     // 1 and the paging values follow at positions 2-4.
                     stmt.SetParameter(sIdx, (string)parms[136]);
                  }
                  if ( (short)parms[67] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Flags 67-69 are never set to 1 by conditional_H00202, so the paging start
                     // (137) and the page size (138, and again 139 for its second occurrence) are
                     // always the last three bound values.
                     stmt.SetParameter(sIdx, (int)parms[137]);
                  }
                  if ( (short)parms[68] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[138]);
                  }
                  if ( (short)parms[69] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[139]);
                  }
                  return;
               // Cursor 1 layout: 67 flags at parms[0..66] and values at parms[67..133]. The
               // offset is 67 rather than 70 because the count statement has no paging slots.
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Full-text value for flag 0 comes from parms[67]. Slots 68-106 repeat the
                     // same term for the other 39 occurrences in the OR group.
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
                  if ( (short)parms[40] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Date bounds here pair flag 40 with parms[107] and flag 41 with parms[108].
                     // Without a full-text term, the lower date is bound at position 1.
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
                     // User-name pair: flag 42 with parms[109] for the partial form, flag 43 with
                     // parms[110] for the exact form. At most one of the two is bound.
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
                     // Product code partial (flag 46, parms[113]) and exact (flag 47, parms[114]).
                     // This keeps the either-or rule of the page cursor at the shifted offset.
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
                     // Flag 56 pairs with parms[123]. The offset of 67 holds for every slot in
                     // this case, for example flag 64 with parms[131] and flag 66 with parms[133].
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
                     // Competitor store partial is flag 60 with parms[127], and the exact value is
                     // flag 61 with parms[128].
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
                     // The session user is the last value this case can bind. Nothing follows
                     // because the count statement ends without OFFSET or LIMIT.
                     stmt.SetParameter(sIdx, (string)parms[133]);
                  }
                  return;
         }
      }

      /// <summary>
      /// Builds the page query. It appends one condition per active filter to a WHERE string, picks
      /// an ORDER BY from the ordering code, adds OFFSET/LIMIT, and returns {sql, flags}. In the
      /// flags, flags[i]=1 marks placeholder i of prmH00202 as absent from the text.
      /// </summary>
      protected Object[] conditional_H00202( IGxContext context ,
                                             short A128PerdaRevenda ,
                                             GxSimpleCollection<short> AV108Perdawwds_8_tfperdarevenda_sels ,
                                             string A133PerdaMarca ,
                                             GxSimpleCollection<string> AV125Perdawwds_25_tfperdamarca_sels ,
                                             string A136PerdaMotivoPerd ,
                                             GxSimpleCollection<string> AV130Perdawwds_30_tfperdamotivoperd_sels ,
                                             string AV101Perdawwds_1_filterfulltext ,
                                             DateTime AV102Perdawwds_2_tfperdadata ,
                                             DateTime AV103Perdawwds_3_tfperdadata_to ,
                                             string AV105Perdawwds_5_tfperdausunom_sel ,
                                             string AV104Perdawwds_4_tfperdausunom ,
                                             string AV107Perdawwds_7_tfperdacliente_sel ,
                                             string AV106Perdawwds_6_tfperdacliente ,
                                             int AV108Perdawwds_8_tfperdarevenda_sels_Count ,
                                             string AV110Perdawwds_10_tfprodutoscod_sel ,
                                             string AV109Perdawwds_9_tfprodutoscod ,
                                             string AV112Perdawwds_12_tfprodutosaplicacao_sel ,
                                             string AV111Perdawwds_11_tfprodutosaplicacao ,
                                             string AV114Perdawwds_14_tfprodutosmedida_sel ,
                                             string AV113Perdawwds_13_tfprodutosmedida ,
                                             string AV116Perdawwds_16_tfprodutosgrupo_sel ,
                                             string AV115Perdawwds_15_tfprodutosgrupo ,
                                             string AV118Perdawwds_18_tfprodutosdescricao_sel ,
                                             string AV117Perdawwds_17_tfprodutosdescricao ,
                                             double AV119Perdawwds_19_tfperdapreco ,
                                             double AV120Perdawwds_20_tfperdapreco_to ,
                                             short AV121Perdawwds_21_tfperdavolume ,
                                             short AV122Perdawwds_22_tfperdavolume_to ,
                                             string AV124Perdawwds_24_tfperdalojaconc_sel ,
                                             string AV123Perdawwds_23_tfperdalojaconc ,
                                             int AV125Perdawwds_25_tfperdamarca_sels_Count ,
                                             string AV127Perdawwds_27_tfperdamodeloconc_sel ,
                                             string AV126Perdawwds_26_tfperdamodeloconc ,
                                             double AV128Perdawwds_28_tfperdaprecoconc ,
                                             double AV129Perdawwds_29_tfperdaprecoconc_to ,
                                             int AV130Perdawwds_30_tfperdamotivoperd_sels_Count ,
                                             string AV97sdtSessao_gxTpr_Usuario ,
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
                                             short AV12OrderedBy ,
                                             bool AV13OrderedDsc )
      {
         // Stays empty until the first active filter is added. Its emptiness decides whether a
         // fragment needs a leading "and" and whether a WHERE keyword is added at all.
         string sWhereString = "";
         string scmdbuf;
         // One flag per descriptor in prmH00202, 70 in total. The default 0 means bind and 1 means
         // skip. Slots 67-69 are never changed, so paging is always bound.
         short[] GXv_int72 = new short[70] ;
         // Result pair: [0] holds the SQL text and [1] the flag array. getDynamicStatement returns
         // this array unchanged.
         Object[] GXv_Object73 = new Object[2] ;
         // Selected column order is what getResults case 0 reads by index 1-19. PerdaTexto and
         // PerdaGuid are selected last and also serve as ORDER BY keys below.
         scmdbuf = "SELECT PerdaMotivoPerd, PerdaPrecoConc, PerdaModeloConc, PerdaMarca, PerdaLojaConc, PerdaVolume, PerdaPreco, ProdutosDescricao, ProdutosGrupo, ProdutosMedida, ProdutosAplicacao, ProdutosCod, PerdaRevenda, PerdaCliente, PerdaUsuNom, PerdaData, PerdaUsuCod, PerdaTexto, PerdaGuid FROM Perda";
         // A term made only of spaces counts as empty because of RTrim. Such input adds no search
         // group and flags all 40 occurrences.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Perdawwds_1_filterfulltext ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               // Each text column is tested as LOWER(col) like '%' || LOWER(term). No trailing
               // wildcard is added, so a row matches when the lowered column ends with the term,
               // unless the bound term already carries % or _. For example, 'abc%' finds 'xabcy'.
               sWhereString = sWhereString + " and (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(PerdaCliente) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( 'pelrino' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 1) or ( 'calrara' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 2) or ( 'escandinavia' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 3) or ( 'ixlanor' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 4) or ( LOWER(ProdutosCod) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( '(marca)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0)) or ( 'firestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone')) or ( 'brigestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone')) or ( 'dayton' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton')) or ( 'michelan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan')) or ( 'pirelli' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli')) or ( 'goodyer' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer')) or ( 'continental' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental')) or ( 'dunlop' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop')) or ( 'kumbo' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo')) or ( 'general tire' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire')) or ( 'hanlook' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook')) or ( 'titan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan')) or ( 'levorin' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin')) or ( 'tortuga' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga')) or ( 'om importados' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados')) or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( '(motivo perda)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0)) or ( 'preço' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço')) or ( 'condições de pagamento' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto')) or ( 'crédito' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito')) or ( 'falta de estoque' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque')) or ( 'qualidade' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade')) or ( 'entrega' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega')) or ( 'outros' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
            }
            else
            {
               // Besides plain columns, the group tests fixed lowercase labels against the term
               // and ties each label to a stored code or spelling. PerdaRevenda labels map to
               // codes 1-4. Brand and loss-reason labels map to their stored values, and a
               // parenthesised label matches rows whose value is blank after trimming trailing
               // spaces.
               sWhereString = sWhereString + " (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(PerdaCliente) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( 'pelrino' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 1) or ( 'calrara' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 2) or ( 'escandinavia' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 3) or ( 'ixlanor' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 4) or ( LOWER(ProdutosCod) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( '(marca)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0)) or ( 'firestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone')) or ( 'brigestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone')) or ( 'dayton' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton')) or ( 'michelan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan')) or ( 'pirelli' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli')) or ( 'goodyer' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer')) or ( 'continental' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental')) or ( 'dunlop' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop')) or ( 'kumbo' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo')) or ( 'general tire' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire')) or ( 'hanlook' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook')) or ( 'titan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan')) or ( 'levorin' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin')) or ( 'tortuga' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga')) or ( 'om importados' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados')) or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( '(motivo perda)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0)) or ( 'preço' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço')) or ( 'condições de pagamento' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto')) or ( 'crédito' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito')) or ( 'falta de estoque' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque')) or ( 'qualidade' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade')) or ( 'entrega' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega')) or ( 'outros' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
            }
         }
         else
         {
            // No term: all 40 full-text placeholders are flagged absent. setParameters then skips
            // flags 0-39, and the first bound value, if any, comes from a later filter.
            GXv_int72[0] = 1;
            GXv_int72[1] = 1;
            GXv_int72[2] = 1;
            GXv_int72[3] = 1;
            GXv_int72[4] = 1;
            GXv_int72[5] = 1;
            GXv_int72[6] = 1;
            GXv_int72[7] = 1;
            GXv_int72[8] = 1;
            GXv_int72[9] = 1;
            GXv_int72[10] = 1;
            GXv_int72[11] = 1;
            GXv_int72[12] = 1;
            GXv_int72[13] = 1;
            GXv_int72[14] = 1;
            GXv_int72[15] = 1;
            GXv_int72[16] = 1;
            GXv_int72[17] = 1;
            GXv_int72[18] = 1;
            GXv_int72[19] = 1;
            GXv_int72[20] = 1;
            GXv_int72[21] = 1;
            GXv_int72[22] = 1;
            GXv_int72[23] = 1;
            GXv_int72[24] = 1;
            GXv_int72[25] = 1;
            GXv_int72[26] = 1;
            GXv_int72[27] = 1;
            GXv_int72[28] = 1;
            GXv_int72[29] = 1;
            GXv_int72[30] = 1;
            GXv_int72[31] = 1;
            GXv_int72[32] = 1;
            GXv_int72[33] = 1;
            GXv_int72[34] = 1;
            GXv_int72[35] = 1;
            GXv_int72[36] = 1;
            GXv_int72[37] = 1;
            GXv_int72[38] = 1;
            GXv_int72[39] = 1;
         }
         // DateTime.MinValue stands for an unset date, so a lower bound is added only for a real
         // date. The >= comparison keeps rows dated on the bound day itself.
         if ( ! (DateTime.MinValue==AV102Perdawwds_2_tfperdadata) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaData >= :AV102Perdawwds_2_tfperdadata)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaData >= :AV102Perdawwds_2_tfperdadata)";
            }
         }
         else
         {
            // Flag 40 marks the lower date placeholder as absent, so its value is not bound.
            GXv_int72[40] = 1;
         }
         // Upper bound is inclusive too. With both bounds set to the first and last day of a
         // month, rows of every day in that month, ends included, pass both conditions.
         if ( ! (DateTime.MinValue==AV103Perdawwds_3_tfperdadata_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaData <= :AV103Perdawwds_3_tfperdadata_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaData <= :AV103Perdawwds_3_tfperdadata_to)";
            }
         }
         else
         {
            // Flag 41 covers the upper date placeholder.
            GXv_int72[41] = 1;
         }
         // The partial user-name filter applies only while no exact value is chosen. Choosing an
         // exact value replaces it with the equality below. Flag 42 is set both when an exact
         // value exists and when the partial text is empty.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV105Perdawwds_5_tfperdausunom_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Perdawwds_4_tfperdausunom ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               // Here the case-insensitive LIKE uses the bound value as the whole pattern, so
               // wildcards come only from the value itself. Without them, this acts as a
               // case-insensitive equality.
               sWhereString = sWhereString + " and (LOWER(PerdaUsuNom) like LOWER(:lV104Perdawwds_4_tfperdausunom))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaUsuNom) like LOWER(:lV104Perdawwds_4_tfperdausunom))";
            }
         }
         else
         {
            GXv_int72[42] = 1;
         }
         // Exact selection compares PerdaUsuNom to the chosen value as stored, without LOWER. Case
         // therefore matters here, unlike in the partial form above.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Perdawwds_5_tfperdausunom_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaUsuNom = ( :AV105Perdawwds_5_tfperdausunom_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaUsuNom = ( :AV105Perdawwds_5_tfperdausunom_sel))";
            }
         }
         else
         {
            // Flag 43 marks the exact user-name placeholder absent whenever no exact value is
            // selected.
            GXv_int72[43] = 1;
         }
         // Customer uses the same partial-or-exact pair as the user name. Flag 44 covers the LIKE
         // form and flag 45 the equality.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_7_tfperdacliente_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Perdawwds_6_tfperdacliente ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaCliente) like LOWER(:lV106Perdawwds_6_tfperdacliente))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaCliente) like LOWER(:lV106Perdawwds_6_tfperdacliente))";
            }
         }
         else
         {
            GXv_int72[44] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_7_tfperdacliente_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaCliente = ( :AV107Perdawwds_7_tfperdacliente_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaCliente = ( :AV107Perdawwds_7_tfperdacliente_sel))";
            }
         }
         else
         {
            GXv_int72[45] = 1;
         }
         // Multi-select on PerdaRevenda is written into the SQL by GxDbmsUtils.ValueList between
         // "PerdaRevenda IN (" and ")". It has no descriptor or flag slot, so setParameters never
         // sees it. A count of 0 adds nothing, even if the collection argument is non-null.
         if ( AV108Perdawwds_8_tfperdarevenda_sels_Count > 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               // The count argument, not the collection itself, decides whether this clause
               // appears. Both must describe the same selection, for example a count of 2 for a
               // collection holding two codes.
               sWhereString = sWhereString + " and (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV108Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")") + ")";
            }
            else
            {
               sWhereString = sWhereString + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV108Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")") + ")";
            }
         }
         // Product code partial filter (flag 46). As with the other pairs, it yields to an exact
         // code when one is selected.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV110Perdawwds_10_tfprodutoscod_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV109Perdawwds_9_tfprodutoscod ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosCod) like LOWER(:lV109Perdawwds_9_tfprodutoscod))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosCod) like LOWER(:lV109Perdawwds_9_tfprodutoscod))";
            }
         }
         else
         {
            GXv_int72[46] = 1;
         }
         // Exact product code, flag 47. Set alone, it leaves flag 46 at 1, so only one code value
         // is bound.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV110Perdawwds_10_tfprodutoscod_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosCod = ( :AV110Perdawwds_10_tfprodutoscod_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosCod = ( :AV110Perdawwds_10_tfprodutoscod_sel))";
            }
         }
         else
         {
            GXv_int72[47] = 1;
         }
         // Application pair, flags 48 and 49, same precedence rule: exact value first, partial
         // text only when no exact value is chosen.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV112Perdawwds_12_tfprodutosaplicacao_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV111Perdawwds_11_tfprodutosaplicacao ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosAplicacao) like LOWER(:lV111Perdawwds_11_tfprodutosaplicacao))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosAplicacao) like LOWER(:lV111Perdawwds_11_tfprodutosaplicacao))";
            }
         }
         else
         {
            GXv_int72[48] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Perdawwds_12_tfprodutosaplicacao_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosAplicacao = ( :AV112Perdawwds_12_tfprodutosaplicacao_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosAplicacao = ( :AV112Perdawwds_12_tfprodutosaplicacao_sel))";
            }
         }
         else
         {
            GXv_int72[49] = 1;
         }
         // Measure pair, flags 50 and 51.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV114Perdawwds_14_tfprodutosmedida_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Perdawwds_13_tfprodutosmedida ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosMedida) like LOWER(:lV113Perdawwds_13_tfprodutosmedida))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosMedida) like LOWER(:lV113Perdawwds_13_tfprodutosmedida))";
            }
         }
         else
         {
            GXv_int72[50] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV114Perdawwds_14_tfprodutosmedida_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosMedida = ( :AV114Perdawwds_14_tfprodutosmedida_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosMedida = ( :AV114Perdawwds_14_tfprodutosmedida_sel))";
            }
         }
         else
         {
            GXv_int72[51] = 1;
         }
         // Group pair, flags 52 and 53. Group is a Varchar descriptor of length 20, unlike the
         // Char-typed pairs above.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV116Perdawwds_16_tfprodutosgrupo_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Perdawwds_15_tfprodutosgrupo ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosGrupo) like LOWER(:lV115Perdawwds_15_tfprodutosgrupo))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosGrupo) like LOWER(:lV115Perdawwds_15_tfprodutosgrupo))";
            }
         }
         else
         {
            GXv_int72[52] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Perdawwds_16_tfprodutosgrupo_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosGrupo = ( :AV116Perdawwds_16_tfprodutosgrupo_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosGrupo = ( :AV116Perdawwds_16_tfprodutosgrupo_sel))";
            }
         }
         else
         {
            GXv_int72[53] = 1;
         }
         // Description pair, flags 54 and 55, both Varchar 100.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV118Perdawwds_18_tfprodutosdescricao_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Perdawwds_17_tfprodutosdescricao ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosDescricao) like LOWER(:lV117Perdawwds_17_tfprodutosdescricao))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosDescricao) like LOWER(:lV117Perdawwds_17_tfprodutosdescricao))";
            }
         }
         else
         {
            GXv_int72[54] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Perdawwds_18_tfprodutosdescricao_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosDescricao = ( :AV118Perdawwds_18_tfprodutosdescricao_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosDescricao = ( :AV118Perdawwds_18_tfprodutosdescricao_sel))";
            }
         }
         else
         {
            GXv_int72[55] = 1;
         }
         // For numeric bounds 0 means unset, so a bound of exactly 0 adds no condition. With 10
         // and 50, the two fragments keep rows priced from 10 through 50 inclusive.
         if ( ! (0d==AV119Perdawwds_19_tfperdapreco) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPreco >= :AV119Perdawwds_19_tfperdapreco)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPreco >= :AV119Perdawwds_19_tfperdapreco)";
            }
         }
         else
         {
            // Flag 56 is the lower price placeholder. Flag 57 below covers the upper one.
            GXv_int72[56] = 1;
         }
         if ( ! (0d==AV120Perdawwds_20_tfperdapreco_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPreco <= :AV120Perdawwds_20_tfperdapreco_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPreco <= :AV120Perdawwds_20_tfperdapreco_to)";
            }
         }
         else
         {
            GXv_int72[57] = 1;
         }
         // Volume bounds are shorts where 0 again means unset. Setting only the upper bound to 5
         // keeps volumes up to 5, including 0.
         if ( ! (0==AV121Perdawwds_21_tfperdavolume) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaVolume >= :AV121Perdawwds_21_tfperdavolume)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaVolume >= :AV121Perdawwds_21_tfperdavolume)";
            }
         }
         else
         {
            GXv_int72[58] = 1;
         }
         if ( ! (0==AV122Perdawwds_22_tfperdavolume_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaVolume <= :AV122Perdawwds_22_tfperdavolume_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaVolume <= :AV122Perdawwds_22_tfperdavolume_to)";
            }
         }
         else
         {
            GXv_int72[59] = 1;
         }
         // Competitor store pair, flags 60 and 61.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV124Perdawwds_24_tfperdalojaconc_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV123Perdawwds_23_tfperdalojaconc ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaLojaConc) like LOWER(:lV123Perdawwds_23_tfperdalojaconc))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaLojaConc) like LOWER(:lV123Perdawwds_23_tfperdalojaconc))";
            }
         }
         else
         {
            GXv_int72[60] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Perdawwds_24_tfperdalojaconc_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaLojaConc = ( :AV124Perdawwds_24_tfperdalojaconc_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaLojaConc = ( :AV124Perdawwds_24_tfperdalojaconc_sel))";
            }
         }
         else
         {
            GXv_int72[61] = 1;
         }
         // Brand multi-select is inlined like the PerdaRevenda list, as "PerdaMarca IN (...)",
         // with no placeholder or flag. Its count argument must be positive for the clause to
         // appear.
         if ( AV125Perdawwds_25_tfperdamarca_sels_Count > 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV125Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")") + ")";
            }
            else
            {
               sWhereString = sWhereString + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV125Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")") + ")";
            }
         }
         // Competitor model pair, flags 62 and 63.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV127Perdawwds_27_tfperdamodeloconc_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Perdawwds_26_tfperdamodeloconc ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaModeloConc) like LOWER(:lV126Perdawwds_26_tfperdamodeloconc))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaModeloConc) like LOWER(:lV126Perdawwds_26_tfperdamodeloconc))";
            }
         }
         else
         {
            GXv_int72[62] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Perdawwds_27_tfperdamodeloconc_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaModeloConc = ( :AV127Perdawwds_27_tfperdamodeloconc_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaModeloConc = ( :AV127Perdawwds_27_tfperdamodeloconc_sel))";
            }
         }
         else
         {
            GXv_int72[63] = 1;
         }
         // Competitor price bounds, flags 64 and 65. They follow the same 0-means-unset rule as
         // the main price.
         if ( ! (0d==AV128Perdawwds_28_tfperdaprecoconc) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPrecoConc >= :AV128Perdawwds_28_tfperdaprecoconc)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPrecoConc >= :AV128Perdawwds_28_tfperdaprecoconc)";
            }
         }
         else
         {
            GXv_int72[64] = 1;
         }
         if ( ! (0d==AV129Perdawwds_29_tfperdaprecoconc_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPrecoConc <= :AV129Perdawwds_29_tfperdaprecoconc_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPrecoConc <= :AV129Perdawwds_29_tfperdaprecoconc_to)";
            }
         }
         else
         {
            GXv_int72[65] = 1;
         }
         // Loss-reason multi-select, inlined as "PerdaMotivoPerd IN (...)". It is the third and
         // last filter that has no flag slot.
         if ( AV130Perdawwds_30_tfperdamotivoperd_sels_Count > 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV130Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")") + ")";
            }
            else
            {
               sWhereString = sWhereString + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV130Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")") + ")";
            }
         }
         // Unless the session user equals one fixed literal name, as compared by
         // StringUtil.StrCmp, rows are limited to those whose PerdaUsuNom equals the session user
         // ignoring case. That one name sees rows of every user.
         if ( StringUtil.StrCmp(AV97sdtSessao_gxTpr_Usuario, "JOAO MODELO") != 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaUsuNom) = ( LOWER(:AV97sdtSessao__Usuario)))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaUsuNom) = ( LOWER(:AV97sdtSessao__Usuario)))";
            }
         }
         else
         {
            // For the exempt user, flag 66 is set, so the session user value is not bound.
            GXv_int72[66] = 1;
         }
         // WHERE is added only if some fragment exists. Every fragment begins with a space, so "
         // WHERE" followed by the fragment text yields valid spacing.
         if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // Ordering code 1 sorts by PerdaTexto whatever AV13OrderedDsc says. Codes 2-17 choose a
         // column and a direction. Any other code, such as 0 or 18, falls through to PerdaGuid
         // alone.
         if ( AV12OrderedBy == 1 )
         {
            // PerdaGuid is appended to each ORDER BY as a tie-breaker. Rows with equal sort keys
            // therefore come back in one fixed order between page requests, provided the GUIDs
            // differ, so OFFSET paging neither repeats nor skips them.
            scmdbuf += " ORDER BY PerdaTexto, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 2 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaData, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 2 ) && ( AV13OrderedDsc ) )
         {
            // DESC applies only to the chosen column. The PerdaGuid tie-breaker stays ascending in
            // every descending branch.
            scmdbuf += " ORDER BY PerdaData DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 3 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaUsuNom, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 3 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaUsuNom DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 4 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaCliente, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 4 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaCliente DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 5 ) && ! AV13OrderedDsc )
         {
            // PerdaRevenda sorts by its stored numeric code, not by the labels the full-text
            // search compares against.
            scmdbuf += " ORDER BY PerdaRevenda, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 5 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaRevenda DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 6 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY ProdutosCod, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 6 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY ProdutosCod DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 7 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY ProdutosAplicacao, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 7 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY ProdutosAplicacao DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 8 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY ProdutosMedida, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 8 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY ProdutosMedida DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 9 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY ProdutosGrupo, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 9 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY ProdutosGrupo DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 10 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY ProdutosDescricao, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 10 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY ProdutosDescricao DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 11 ) && ! AV13OrderedDsc )
         {
            // Price sorts numerically, unlike the full-text match, which compares the price as
            // formatted text.
            scmdbuf += " ORDER BY PerdaPreco, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 11 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaPreco DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 12 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaVolume, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 12 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaVolume DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 13 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaLojaConc, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 13 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaLojaConc DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 14 ) && ! AV13OrderedDsc )
         {
            // Brand sorts by the stored value, so rows with a blank brand sort by that blank text
            // rather than by a label.
            scmdbuf += " ORDER BY PerdaMarca, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 14 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaMarca DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 15 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaModeloConc, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 15 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaModeloConc DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 16 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaPrecoConc, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 16 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaPrecoConc DESC, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 17 ) && ! AV13OrderedDsc )
         {
            scmdbuf += " ORDER BY PerdaMotivoPerd, PerdaGuid";
         }
         else if ( ( AV12OrderedBy == 17 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += " ORDER BY PerdaMotivoPerd DESC, PerdaGuid";
         }
         else
         {
            // Fallback for unlisted codes. It still gives a deterministic order, so paging stays
            // stable.
            scmdbuf += " ORDER BY PerdaGuid";
         }
         // First GXPagingFrom2 rows are skipped, then GXPagingTo2 rows are returned. For example,
         // start 20 and size 10 gives rows 21-30. A size of 0 or less switches the limit to 1e9.
         // The size placeholder occurs twice, matching its two descriptors.
         scmdbuf += " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
         GXv_Object73[0] = scmdbuf;
         GXv_Object73[1] = GXv_int72;
         // Caller receives the SQL text and the 70 flags in a fresh two-element array on each
         // call.
         return GXv_Object73 ;
      }

      /// <summary>
      /// Builds the count query with the same filter fragments as conditional_H00202, so the total
      /// matches the rows all pages would return together. It differs by selecting COUNT(*), using
      /// a 67-slot flag array and adding no ORDER BY or paging.
      /// </summary>
      protected Object[] conditional_H00203( IGxContext context ,
                                             short A128PerdaRevenda ,
                                             GxSimpleCollection<short> AV108Perdawwds_8_tfperdarevenda_sels ,
                                             string A133PerdaMarca ,
                                             GxSimpleCollection<string> AV125Perdawwds_25_tfperdamarca_sels ,
                                             string A136PerdaMotivoPerd ,
                                             GxSimpleCollection<string> AV130Perdawwds_30_tfperdamotivoperd_sels ,
                                             string AV101Perdawwds_1_filterfulltext ,
                                             DateTime AV102Perdawwds_2_tfperdadata ,
                                             DateTime AV103Perdawwds_3_tfperdadata_to ,
                                             string AV105Perdawwds_5_tfperdausunom_sel ,
                                             string AV104Perdawwds_4_tfperdausunom ,
                                             string AV107Perdawwds_7_tfperdacliente_sel ,
                                             string AV106Perdawwds_6_tfperdacliente ,
                                             int AV108Perdawwds_8_tfperdarevenda_sels_Count ,
                                             string AV110Perdawwds_10_tfprodutoscod_sel ,
                                             string AV109Perdawwds_9_tfprodutoscod ,
                                             string AV112Perdawwds_12_tfprodutosaplicacao_sel ,
                                             string AV111Perdawwds_11_tfprodutosaplicacao ,
                                             string AV114Perdawwds_14_tfprodutosmedida_sel ,
                                             string AV113Perdawwds_13_tfprodutosmedida ,
                                             string AV116Perdawwds_16_tfprodutosgrupo_sel ,
                                             string AV115Perdawwds_15_tfprodutosgrupo ,
                                             string AV118Perdawwds_18_tfprodutosdescricao_sel ,
                                             string AV117Perdawwds_17_tfprodutosdescricao ,
                                             double AV119Perdawwds_19_tfperdapreco ,
                                             double AV120Perdawwds_20_tfperdapreco_to ,
                                             short AV121Perdawwds_21_tfperdavolume ,
                                             short AV122Perdawwds_22_tfperdavolume_to ,
                                             string AV124Perdawwds_24_tfperdalojaconc_sel ,
                                             string AV123Perdawwds_23_tfperdalojaconc ,
                                             int AV125Perdawwds_25_tfperdamarca_sels_Count ,
                                             string AV127Perdawwds_27_tfperdamodeloconc_sel ,
                                             string AV126Perdawwds_26_tfperdamodeloconc ,
                                             double AV128Perdawwds_28_tfperdaprecoconc ,
                                             double AV129Perdawwds_29_tfperdaprecoconc_to ,
                                             int AV130Perdawwds_30_tfperdamotivoperd_sels_Count ,
                                             string AV97sdtSessao_gxTpr_Usuario ,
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
                                             short AV12OrderedBy ,
                                             bool AV13OrderedDsc )
      {
         // Fragment accumulator with the same rule as in the page builder: an empty value means no
         // "and" prefix and no WHERE keyword.
         string sWhereString = "";
         string scmdbuf;
         // 67 flags, one per descriptor in prmH00203. Indexes match those of the page builder for
         // slots 0-66, and setParameters case 1 reads them with a value offset of 67.
         short[] GXv_int74 = new short[67] ;
         Object[] GXv_Object75 = new Object[2] ;
         // COUNT(*) returns one bigint row, which getResults case 1 reads as a long.
         scmdbuf = "SELECT COUNT(*) FROM Perda";
         // Same whitespace rule as the page query: RTrim means a term of spaces adds no search
         // group.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV101Perdawwds_1_filterfulltext ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(PerdaCliente) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( 'pelrino' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 1) or ( 'calrara' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 2) or ( 'escandinavia' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 3) or ( 'ixlanor' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 4) or ( LOWER(ProdutosCod) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( '(marca)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0)) or ( 'firestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone')) or ( 'brigestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone')) or ( 'dayton' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton')) or ( 'michelan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan')) or ( 'pirelli' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli')) or ( 'goodyer' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer')) or ( 'continental' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental')) or ( 'dunlop' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop')) or ( 'kumbo' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo')) or ( 'general tire' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire')) or ( 'hanlook' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook')) or ( 'titan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan')) or ( 'levorin' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin')) or ( 'tortuga' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga')) or ( 'om importados' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados')) or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( '(motivo perda)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0)) or ( 'preço' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço')) or ( 'condições de pagamento' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto')) or ( 'crédito' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito')) or ( 'falta de estoque' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque')) or ( 'qualidade' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade')) or ( 'entrega' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega')) or ( 'outros' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
            }
            else
            {
               // Text of this OR group must stay identical to the page version. Otherwise the
               // count and the listed rows would disagree for the same term.
               sWhereString = sWhereString + " (( LOWER(PerdaUsuNom) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(PerdaCliente) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( 'pelrino' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 1) or ( 'calrara' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 2) or ( 'escandinavia' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 3) or ( 'ixlanor' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaRevenda = 4) or ( LOWER(ProdutosCod) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosAplicacao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosMedida) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosGrupo) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( LOWER(ProdutosDescricao) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPreco,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( SUBSTR(TO_CHAR(PerdaVolume,'999'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( LOWER(PerdaLojaConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( '(marca)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMarca))=0)) or ( 'firestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Firestone')) or ( 'brigestone' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Brigestone')) or ( 'dayton' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dayton')) or ( 'michelan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Michelan')) or ( 'pirelli' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Pirelli')) or ( 'goodyer' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Goodyer')) or ( 'continental' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Continental')) or ( 'dunlop' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Dunlop')) or ( 'kumbo' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Kumbo')) or ( 'general tire' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'General Tire')) or ( 'hanlook' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Hanlook')) or ( 'titan' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Titan')) or ( 'levorin' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Levorin')) or ( 'tortuga' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'Tortuga')) or ( 'om importados' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMarca = ( 'OM Importados')) or ( LOWER(PerdaModeloConc) like '%' || LOWER(:lV101Perdawwds_1_filterfulltext)) or ( SUBSTR(TO_CHAR(PerdaPrecoConc,'999990.99'), 2) like '%' || :lV101Perdawwds_1_filterfulltext) or ( '(motivo perda)' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and (char_length(trim(trailing ' ' from PerdaMotivoPerd))=0)) or ( 'preço' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Preço')) or ( 'condições de pagamento' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Condições Pagto')) or ( 'crédito' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Crédito')) or ( 'falta de estoque' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Falta de Estoque')) or ( 'qualidade' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Qualidade')) or ( 'entrega' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Entrega')) or ( 'outros' like '%' || LOWER(:lV101Perdawwds_1_filterfulltext) and PerdaMotivoPerd = ( 'Outros')))";
            }
         }
         else
         {
            // No term: flags 0-39 are set, and setParameters case 1 skips values parms[67..106].
            GXv_int74[0] = 1;
            GXv_int74[1] = 1;
            GXv_int74[2] = 1;
            GXv_int74[3] = 1;
            GXv_int74[4] = 1;
            GXv_int74[5] = 1;
            GXv_int74[6] = 1;
            GXv_int74[7] = 1;
            GXv_int74[8] = 1;
            GXv_int74[9] = 1;
            GXv_int74[10] = 1;
            GXv_int74[11] = 1;
            GXv_int74[12] = 1;
            GXv_int74[13] = 1;
            GXv_int74[14] = 1;
            GXv_int74[15] = 1;
            GXv_int74[16] = 1;
            GXv_int74[17] = 1;
            GXv_int74[18] = 1;
            GXv_int74[19] = 1;
            GXv_int74[20] = 1;
            GXv_int74[21] = 1;
            GXv_int74[22] = 1;
            GXv_int74[23] = 1;
            GXv_int74[24] = 1;
            GXv_int74[25] = 1;
            GXv_int74[26] = 1;
            GXv_int74[27] = 1;
            GXv_int74[28] = 1;
            GXv_int74[29] = 1;
            GXv_int74[30] = 1;
            GXv_int74[31] = 1;
            GXv_int74[32] = 1;
            GXv_int74[33] = 1;
            GXv_int74[34] = 1;
            GXv_int74[35] = 1;
            GXv_int74[36] = 1;
            GXv_int74[37] = 1;
            GXv_int74[38] = 1;
            GXv_int74[39] = 1;
         }
         // Unset lower date is DateTime.MinValue. When it is set, flag 40 stays 0 and parms[107]
         // is bound.
         if ( ! (DateTime.MinValue==AV102Perdawwds_2_tfperdadata) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaData >= :AV102Perdawwds_2_tfperdadata)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaData >= :AV102Perdawwds_2_tfperdadata)";
            }
         }
         else
         {
            // Flag 40 set here means parms[107] is not bound.
            GXv_int74[40] = 1;
         }
         // Upper date, flag 41, value parms[108], inclusive as in the page query.
         if ( ! (DateTime.MinValue==AV103Perdawwds_3_tfperdadata_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaData <= :AV103Perdawwds_3_tfperdadata_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaData <= :AV103Perdawwds_3_tfperdadata_to)";
            }
         }
         else
         {
            GXv_int74[41] = 1;
         }
         // User-name partial form, flag 42 with parms[109]. It is used only while no exact user
         // name is selected.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV105Perdawwds_5_tfperdausunom_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV104Perdawwds_4_tfperdausunom ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaUsuNom) like LOWER(:lV104Perdawwds_4_tfperdausunom))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaUsuNom) like LOWER(:lV104Perdawwds_4_tfperdausunom))";
            }
         }
         else
         {
            GXv_int74[42] = 1;
         }
         // Exact user name, flag 43 with parms[110], compared without LOWER.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV105Perdawwds_5_tfperdausunom_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaUsuNom = ( :AV105Perdawwds_5_tfperdausunom_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaUsuNom = ( :AV105Perdawwds_5_tfperdausunom_sel))";
            }
         }
         else
         {
            GXv_int74[43] = 1;
         }
         // Customer pair, flags 44/45, values parms[111]/parms[112].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_7_tfperdacliente_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV106Perdawwds_6_tfperdacliente ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaCliente) like LOWER(:lV106Perdawwds_6_tfperdacliente))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaCliente) like LOWER(:lV106Perdawwds_6_tfperdacliente))";
            }
         }
         else
         {
            GXv_int74[44] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV107Perdawwds_7_tfperdacliente_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaCliente = ( :AV107Perdawwds_7_tfperdacliente_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaCliente = ( :AV107Perdawwds_7_tfperdacliente_sel))";
            }
         }
         else
         {
            GXv_int74[45] = 1;
         }
         // PerdaRevenda list inlined via ValueList, so no flag shifts the count cursor's parameter
         // positions.
         if ( AV108Perdawwds_8_tfperdarevenda_sels_Count > 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV108Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")") + ")";
            }
            else
            {
               sWhereString = sWhereString + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV108Perdawwds_8_tfperdarevenda_sels, "PerdaRevenda IN (", ")") + ")";
            }
         }
         // Product code pair, flags 46/47, values parms[113]/parms[114].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV110Perdawwds_10_tfprodutoscod_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV109Perdawwds_9_tfprodutoscod ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosCod) like LOWER(:lV109Perdawwds_9_tfprodutoscod))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosCod) like LOWER(:lV109Perdawwds_9_tfprodutoscod))";
            }
         }
         else
         {
            GXv_int74[46] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV110Perdawwds_10_tfprodutoscod_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosCod = ( :AV110Perdawwds_10_tfprodutoscod_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosCod = ( :AV110Perdawwds_10_tfprodutoscod_sel))";
            }
         }
         else
         {
            GXv_int74[47] = 1;
         }
         // Application pair, flags 48/49, values parms[115]/parms[116].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV112Perdawwds_12_tfprodutosaplicacao_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV111Perdawwds_11_tfprodutosaplicacao ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosAplicacao) like LOWER(:lV111Perdawwds_11_tfprodutosaplicacao))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosAplicacao) like LOWER(:lV111Perdawwds_11_tfprodutosaplicacao))";
            }
         }
         else
         {
            GXv_int74[48] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV112Perdawwds_12_tfprodutosaplicacao_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosAplicacao = ( :AV112Perdawwds_12_tfprodutosaplicacao_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosAplicacao = ( :AV112Perdawwds_12_tfprodutosaplicacao_sel))";
            }
         }
         else
         {
            GXv_int74[49] = 1;
         }
         // Measure pair, flags 50/51, values parms[117]/parms[118].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV114Perdawwds_14_tfprodutosmedida_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV113Perdawwds_13_tfprodutosmedida ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosMedida) like LOWER(:lV113Perdawwds_13_tfprodutosmedida))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosMedida) like LOWER(:lV113Perdawwds_13_tfprodutosmedida))";
            }
         }
         else
         {
            GXv_int74[50] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV114Perdawwds_14_tfprodutosmedida_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosMedida = ( :AV114Perdawwds_14_tfprodutosmedida_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosMedida = ( :AV114Perdawwds_14_tfprodutosmedida_sel))";
            }
         }
         else
         {
            GXv_int74[51] = 1;
         }
         // Group pair, flags 52/53, values parms[119]/parms[120].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV116Perdawwds_16_tfprodutosgrupo_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Perdawwds_15_tfprodutosgrupo ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosGrupo) like LOWER(:lV115Perdawwds_15_tfprodutosgrupo))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosGrupo) like LOWER(:lV115Perdawwds_15_tfprodutosgrupo))";
            }
         }
         else
         {
            GXv_int74[52] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Perdawwds_16_tfprodutosgrupo_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosGrupo = ( :AV116Perdawwds_16_tfprodutosgrupo_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosGrupo = ( :AV116Perdawwds_16_tfprodutosgrupo_sel))";
            }
         }
         else
         {
            GXv_int74[53] = 1;
         }
         // Description pair, flags 54/55, values parms[121]/parms[122].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV118Perdawwds_18_tfprodutosdescricao_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV117Perdawwds_17_tfprodutosdescricao ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(ProdutosDescricao) like LOWER(:lV117Perdawwds_17_tfprodutosdescricao))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(ProdutosDescricao) like LOWER(:lV117Perdawwds_17_tfprodutosdescricao))";
            }
         }
         else
         {
            GXv_int74[54] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Perdawwds_18_tfprodutosdescricao_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (ProdutosDescricao = ( :AV118Perdawwds_18_tfprodutosdescricao_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (ProdutosDescricao = ( :AV118Perdawwds_18_tfprodutosdescricao_sel))";
            }
         }
         else
         {
            GXv_int74[55] = 1;
         }
         // Price bounds, flags 56/57, values parms[123]/parms[124]. A zero bound adds no
         // condition.
         if ( ! (0d==AV119Perdawwds_19_tfperdapreco) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPreco >= :AV119Perdawwds_19_tfperdapreco)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPreco >= :AV119Perdawwds_19_tfperdapreco)";
            }
         }
         else
         {
            GXv_int74[56] = 1;
         }
         if ( ! (0d==AV120Perdawwds_20_tfperdapreco_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPreco <= :AV120Perdawwds_20_tfperdapreco_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPreco <= :AV120Perdawwds_20_tfperdapreco_to)";
            }
         }
         else
         {
            GXv_int74[57] = 1;
         }
         // Volume bounds, flags 58/59, values parms[125]/parms[126], with 0 meaning unset.
         if ( ! (0==AV121Perdawwds_21_tfperdavolume) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaVolume >= :AV121Perdawwds_21_tfperdavolume)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaVolume >= :AV121Perdawwds_21_tfperdavolume)";
            }
         }
         else
         {
            GXv_int74[58] = 1;
         }
         if ( ! (0==AV122Perdawwds_22_tfperdavolume_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaVolume <= :AV122Perdawwds_22_tfperdavolume_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaVolume <= :AV122Perdawwds_22_tfperdavolume_to)";
            }
         }
         else
         {
            GXv_int74[59] = 1;
         }
         // Competitor store pair, flags 60/61, values parms[127]/parms[128].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV124Perdawwds_24_tfperdalojaconc_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV123Perdawwds_23_tfperdalojaconc ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaLojaConc) like LOWER(:lV123Perdawwds_23_tfperdalojaconc))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaLojaConc) like LOWER(:lV123Perdawwds_23_tfperdalojaconc))";
            }
         }
         else
         {
            GXv_int74[60] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV124Perdawwds_24_tfperdalojaconc_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaLojaConc = ( :AV124Perdawwds_24_tfperdalojaconc_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaLojaConc = ( :AV124Perdawwds_24_tfperdalojaconc_sel))";
            }
         }
         else
         {
            GXv_int74[61] = 1;
         }
         // Brand list inlined, with no flag slot, as in the page query.
         if ( AV125Perdawwds_25_tfperdamarca_sels_Count > 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV125Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")") + ")";
            }
            else
            {
               sWhereString = sWhereString + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV125Perdawwds_25_tfperdamarca_sels, "PerdaMarca IN (", ")") + ")";
            }
         }
         // Competitor model pair, flags 62/63, values parms[129]/parms[130].
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV127Perdawwds_27_tfperdamodeloconc_sel ))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV126Perdawwds_26_tfperdamodeloconc ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaModeloConc) like LOWER(:lV126Perdawwds_26_tfperdamodeloconc))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaModeloConc) like LOWER(:lV126Perdawwds_26_tfperdamodeloconc))";
            }
         }
         else
         {
            GXv_int74[62] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV127Perdawwds_27_tfperdamodeloconc_sel ))) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaModeloConc = ( :AV127Perdawwds_27_tfperdamodeloconc_sel))";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaModeloConc = ( :AV127Perdawwds_27_tfperdamodeloconc_sel))";
            }
         }
         else
         {
            GXv_int74[63] = 1;
         }
         // Competitor price bounds, flags 64/65, values parms[131]/parms[132].
         if ( ! (0d==AV128Perdawwds_28_tfperdaprecoconc) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPrecoConc >= :AV128Perdawwds_28_tfperdaprecoconc)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPrecoConc >= :AV128Perdawwds_28_tfperdaprecoconc)";
            }
         }
         else
         {
            GXv_int74[64] = 1;
         }
         if ( ! (0d==AV129Perdawwds_29_tfperdaprecoconc_to) )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (PerdaPrecoConc <= :AV129Perdawwds_29_tfperdaprecoconc_to)";
            }
            else
            {
               sWhereString = sWhereString + " (PerdaPrecoConc <= :AV129Perdawwds_29_tfperdaprecoconc_to)";
            }
         }
         else
         {
            GXv_int74[65] = 1;
         }
         // Loss-reason list inlined, again without a flag slot.
         if ( AV130Perdawwds_30_tfperdamotivoperd_sels_Count > 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV130Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")") + ")";
            }
            else
            {
               sWhereString = sWhereString + " (" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV130Perdawwds_30_tfperdamotivoperd_sels, "PerdaMotivoPerd IN (", ")") + ")";
            }
         }
         // Same user restriction as the page query. Without it the count could exceed the rows a
         // restricted user can page through.
         if ( StringUtil.StrCmp(AV97sdtSessao_gxTpr_Usuario, "JOAO MODELO") != 0 )
         {
            if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
            {
               sWhereString = sWhereString + " and (LOWER(PerdaUsuNom) = ( LOWER(:AV97sdtSessao__Usuario)))";
            }
            else
            {
               sWhereString = sWhereString + " (LOWER(PerdaUsuNom) = ( LOWER(:AV97sdtSessao__Usuario)))";
            }
         }
         else
         {
            // Flag 66 for the exempt user skips parms[133], the last value case 1 could bind.
            GXv_int74[66] = 1;
         }
         // WHERE appears only when a fragment exists. With no filters and the exempt user, the
         // statement counts the whole table.
         if ( ! ( StringUtil.StrCmp("", sWhereString) == 0 ) )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // Every branch below appends an empty string. Whatever the ordering code, the count
         // statement ends after the WHERE clause, and COUNT(*) gives the same total in any order.
         if ( AV12OrderedBy == 1 )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 2 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 2 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 3 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 3 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 4 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 4 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 5 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 5 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 6 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 6 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 7 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 7 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 8 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 8 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 9 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 9 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 10 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 10 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 11 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 11 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 12 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 12 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 13 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 13 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 14 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 14 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 15 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 15 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 16 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 16 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 17 ) && ! AV13OrderedDsc )
         {
            scmdbuf += "";
         }
         else if ( ( AV12OrderedBy == 17 ) && ( AV13OrderedDsc ) )
         {
            scmdbuf += "";
         }
         else
         {
            scmdbuf += "";
         }
         // Returns the SQL text and the 67 flags in the same two-slot shape as the page builder.
         GXv_Object75[0] = scmdbuf;
         GXv_Object75[1] = GXv_int74;
         return GXv_Object75 ;
      }

   }

}
