// Stand-in for the runtime of the generated code: the base class of a report procedure served over
// HTTP (an IHttpHandler with the web session) and the PDF printer it draws on, over iTextSharp
// (iTextSharp.LGPLv2.Core; Helvetica and the other base fonts need no font files). Written from
// its caller (src/perdawwexportreport.cs); not the vendor's code.
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Printer;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GeneXus.Procedure
{
	/// <summary>
	/// A report procedure served at NAME.aspx. ASP.NET builds it with its parameterless
	/// constructor; ProcessRequest hands the request (and so the web session) to its context and
	/// runs webExecute, which draws on a printer and answers with SendDocument; the context's
	/// connections are closed after it, also when it fails.
	/// </summary>
	public abstract partial class GXHttpReport : GXProcedure, IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable { get { return false; } }

		public void ProcessRequest( HttpContext httpContext )
		{
			context.HttpContext = httpContext;
			IsMain = true;
			try
			{
				webExecute();
			}
			finally
			{
				context.CloseConnections();
			}
		}

		public abstract void webExecute( );

		/// <summary>Ends the document and writes it to the response as an inline PDF named fileName.</summary>
		protected void SendDocument( GxPdfPrinter printer, string fileName )
		{
			byte[] pdf = printer.EndDocument();
			HttpResponse response = context.HttpContext.Response;
			response.Clear();
			response.ContentType = "application/pdf";
			response.AddHeader("Content-Disposition", "inline; filename=\"" + fileName + "\"");
			response.BinaryWrite(pdf);
		}
	}
}

namespace GeneXus.Printer
{
	/// <summary>
	/// Draws pages of an A4 PDF in memory. Positions are in points from the top left corner of
	/// the page; a text is drawn in the box (left, top, right, bottom), on a baseline just above
	/// bottom, and cut at the right edge of its box when it does not fit.
	/// </summary>
	public class GxPdfPrinter
	{
		public const int AlignLeft = 0;
		public const int AlignRight = 1;
		public const int AlignCenter = 2;

		readonly MemoryStream output = new MemoryStream();
		readonly Document document;
		readonly PdfWriter writer;
		BaseFont font;
		float fontSize = 10;

		public GxPdfPrinter( bool landscape )
		{
			document = new Document(landscape ? new Rectangle(PageSize.A4.Height, PageSize.A4.Width) : PageSize.A4, 0, 0, 0, 0);
			writer = PdfWriter.GetInstance(document, output);
			SetFont("Helvetica", 10, false);
		}

		public float PageHeight { get { return document.PageSize.Height; } }
		public int PageCount { get; private set; }

		public void StartPage( )
		{
			if ( !document.IsOpen() )
				document.Open();
			else
				document.NewPage();
			PageCount++;
		}

		/// <summary>Nothing is left to do: what a page holds is written as it is drawn.</summary>
		public void EndPage( )
		{
		}

		/// <summary>A base font: Helvetica, Courier or Times-Roman, plain or bold.</summary>
		public void SetFont( string name, float size, bool bold )
		{
			string baseName;
			switch ( (name ?? "").ToLowerInvariant() )
			{
				case "courier": baseName = bold ? BaseFont.COURIER_BOLD : BaseFont.COURIER; break;
				case "times-roman":
				case "times new roman": baseName = bold ? BaseFont.TIMES_BOLD : BaseFont.TIMES_ROMAN; break;
				default: baseName = bold ? BaseFont.HELVETICA_BOLD : BaseFont.HELVETICA; break;
			}
			font = BaseFont.CreateFont(baseName, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
			fontSize = size;
		}

		public void DrawText( string text, float left, float top, float right, float bottom, int align )
		{
			text = Fit((text ?? "").TrimEnd(), right - left);
			if ( text.Length == 0 )
				return;
			float x = align == AlignRight ? right : align == AlignCenter ? (left + right) / 2 : left;
			int element = align == AlignRight ? Element.ALIGN_RIGHT : align == AlignCenter ? Element.ALIGN_CENTER : Element.ALIGN_LEFT;
			PdfContentByte cb = writer.DirectContent;
			cb.BeginText();
			cb.SetFontAndSize(font, fontSize);
			cb.ShowTextAligned(element, text, x, PageHeight - bottom + fontSize * 0.25f, 0);
			cb.EndText();
		}

		public void DrawLine( float left, float top, float right, float bottom, float width )
		{
			PdfContentByte cb = writer.DirectContent;
			cb.SetLineWidth(width);
			cb.MoveTo(left, PageHeight - top);
			cb.LineTo(right, PageHeight - bottom);
			cb.Stroke();
		}

		/// <summary>Closes the document and returns its bytes; an unstarted document gets one empty page.</summary>
		public byte[] EndDocument( )
		{
			if ( !document.IsOpen() )
			{
				StartPage();
				writer.PageEmpty = false;
			}
			document.Close();
			return output.ToArray();
		}

		string Fit( string text, float width )
		{
			if ( font.GetWidthPoint(text, fontSize) <= width )
				return text;
			while ( text.Length > 0 && font.GetWidthPoint(text + "…", fontSize) > width )
				text = text.Substring(0, text.Length - 1);
			return text.Length == 0 ? "" : text.TrimEnd() + "…";
		}
	}
}
