// Stand-in for the GeneXus runtime's Excel document (GeneXus.Office.ExcelDocumentI), written
// over EPPlus 4.5.3.3 from its callers; not the vendor's code. Errors are not thrown: they set
// ErrCode and ErrDescription, which the callers check.
using System;
using System.IO;
using GeneXus.Application;
using OfficeOpenXml;

namespace GeneXus.Office
{
	public partial class ExcelDocumentI
	{
		ExcelPackage package;
		string dateFormat = "dd/MM/yyyy";

		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; }

		internal ExcelWorksheet Sheet
		{
			get
			{
				ExcelWorkbook book = package.Workbook;
				return book.Worksheets.Count > 0 ? book.Worksheets[1] : book.Worksheets.Add("Sheet1");
			}
		}

		void SetError( short code, string description )
		{
			ErrCode = code;
			ErrDescription = description;
		}

		/// <summary>
		/// Opens the file, or starts a new one. A relative name is taken from the web folder
		/// under ASP.NET, else from the working folder.
		/// </summary>
		public short Open( string fileName )
		{
			SetError(0, "");
			try
			{
				string path = fileName;
				if ( !Path.IsPathRooted(path) )
					path = Path.Combine(System.Web.HttpContext.Current != null ? System.Web.HttpRuntime.AppDomainAppPath : Environment.CurrentDirectory, path);
				FileInfo file = new FileInfo(path);
				if ( !file.Directory.Exists )
					throw new DirectoryNotFoundException("Could not find a part of the path \"" + path + "\".");
				package = new ExcelPackage(file);
			}
			catch ( Exception e )
			{
				package = null;
				SetError(1, e.Message);
			}
			return ErrCode;
		}

		/// <summary>Empties the first sheet.</summary>
		public void Clear( )
		{
			if ( package == null )
				return;
			ExcelWorksheet sheet = Sheet;
			if ( sheet.Dimension != null )
				sheet.Cells[sheet.Dimension.Address].Clear();
		}

		public ExcelCells get_Cells( int row, int column, int height, int width )
		{
			return new ExcelCells(this, row, column, height, width);
		}

		/// <summary>The format of the dates written after it: dateFmt 1 MDY, 2 DMY, 3 YMD; a date length of 8 has a 2-digit year.</summary>
		public void SetDateFormat( IGxContext context, int dateLength, int timeLength, int ampm, int dateFmt, string dateSep, string timeSep, string dateTimeSep )
		{
			string y = dateLength > 8 ? "yyyy" : "yy";
			string s = dateSep ?? "/";
			switch ( dateFmt )
			{
				case 1: dateFormat = "MM" + s + "dd" + s + y; break;
				case 3: dateFormat = y + s + "MM" + s + "dd"; break;
				default: dateFormat = "dd" + s + "MM" + s + y; break;
			}
		}

		internal string DateFormat { get { return dateFormat; } }

		public short Save( )
		{
			if ( package == null )
				return ErrCode;
			try
			{
				package.Save();
			}
			catch ( Exception e )
			{
				SetError(2, (e.InnerException ?? e).Message);
			}
			return ErrCode;
		}

		public short Close( )
		{
			if ( package != null )
			{
				package.Dispose();
				package = null;
			}
			return 0;
		}
	}

	/// <summary>A range of cells of the first sheet, 1-based.</summary>
	public class ExcelCells
	{
		static readonly System.Drawing.Color[] palette = {
			System.Drawing.Color.Black, System.Drawing.Color.Navy, System.Drawing.Color.Green, System.Drawing.Color.Teal, System.Drawing.Color.Maroon, System.Drawing.Color.Purple, System.Drawing.Color.Olive, System.Drawing.Color.Silver,
			System.Drawing.Color.Gray, System.Drawing.Color.Blue, System.Drawing.Color.Lime, System.Drawing.Color.Cyan, System.Drawing.Color.Red, System.Drawing.Color.Magenta, System.Drawing.Color.Yellow, System.Drawing.Color.White };

		readonly ExcelDocumentI document;
		readonly ExcelRange range;

		internal ExcelCells( ExcelDocumentI document, int row, int column, int height, int width )
		{
			this.document = document;
			range = document.Sheet.Cells[row, column, row + Math.Max(height, 1) - 1, column + Math.Max(width, 1) - 1];
		}

		public string Text
		{
			get { return Convert.ToString(range.Value) ?? ""; }
			set { range.Value = value; }
		}

		public double Number
		{
			get { return range.Value == null ? 0 : Convert.ToDouble(range.Value); }
			set { range.Value = value; }
		}

		/// <summary>A date cell; the empty date leaves the cell empty.</summary>
		public DateTime Date
		{
			get { return range.Value is DateTime ? (DateTime)range.Value : DateTime.MinValue; }
			set
			{
				if ( value == DateTime.MinValue )
				{
					range.Value = null;
					return;
				}
				range.Value = value;
				range.Style.Numberformat.Format = document.DateFormat + (value.TimeOfDay == TimeSpan.Zero ? "" : " HH:mm");
			}
		}

		public int Bold
		{
			get { return range.Style.Font.Bold ? 1 : 0; }
			set { range.Style.Font.Bold = value != 0; }
		}

		/// <summary>The font color, by index into the 16 basic colors.</summary>
		public int Color
		{
			get { return 0; }
			set { range.Style.Font.Color.SetColor(palette[Math.Abs(value) % palette.Length]); }
		}
	}
}
