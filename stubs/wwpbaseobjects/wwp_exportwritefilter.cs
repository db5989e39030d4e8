// Stand-in for the WorkWithPlus base objects: writes the label of a filter in an export.
// Written from its callers; not the vendor's code.
using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects
{
	public class wwp_exportwritefilter : GXProcedure
	{
		public wwp_exportwritefilter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Writes the label in column aP3_Column, in bold when aP1_Bold, on the first row from
		/// aP2_Row on whose cell there is still empty, and leaves aP2_Row at that row. So a new
		/// filter's label (first column) goes to the next row, while a second label of the same
		/// filter (an "up to" further right) stays on the row of the first.
		/// </summary>
		public void execute( ref ExcelDocumentI aP0_ExcelDocument, bool aP1_Bold, ref short aP2_Row, short aP3_Column, string aP4_Label )
		{
			while ( !String.IsNullOrEmpty(aP0_ExcelDocument.get_Cells(aP2_Row, aP3_Column, 1, 1).Text) )
			{
				aP2_Row = (short)(aP2_Row+1);
			}
			aP0_ExcelDocument.get_Cells(aP2_Row, aP3_Column, 1, 1).Text = context.GetMessage( aP4_Label, "");
			aP0_ExcelDocument.get_Cells(aP2_Row, aP3_Column, 1, 1).Bold = (aP1_Bold ? 1 : 0);
		}

		public override void initialize( )
		{
		}
	}
}
