/*
 * Builds a one-page, 4 by 4 inch PDF carrying a QR code of the given string in one colour. make
 * creates the document and an embedded Arial font, and sets up shared base contents through
 * CreateBaseContents. It then gets a page's contents from AddPageToDocument, sets the fill colour
 * and draws the code at the origin before calling CreateFile. The public fields keep the objects
 * of the latest make call. CreateBaseContents must run before AddPageToDocument, because each new
 * page is given _BaseContents.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PdfFileWriter
{
	public class QRcodePDF
	{
		private const double _DegToRad = Math.PI / 180.0;
		private const double _PageWidth = 8.5;
		private const double _PageHeight = 11;
		private const double _Margin = 0.75;
		private const double _HeadingHeight = 0.5;
		private const double _DispWidth = 7;
		private const double _DispHeight = 9;
		private const double _AreaWidth = 3.5;
		private const double _AreaHeight = 3;
		private const double _AreaX1 = 0.75;
		private const double _AreaX2 = 4.25;
		private const double _AreaX3 = 7.75;
		private const double _AreaY1 = 0.75;
		private const double _AreaY2 = 3.75;
		private const double _AreaY3 = 6.75;
		private const double _AreaY4 = 9.75;
		private const double _NoteX = 0.1;
		private const double _NoteY0 = 0.1;
		private const double _NoteSize = 10;

		public PdfDocument			_Document;
		public PdfPage				_Page;
		public PdfContents			_BaseContents;
		public PdfContents			_Contents;

		public PdfEmbeddedFile		_EmbeddedFile;

		public PdfFont				_ArialNormal;
		public PdfFont				_ArialBold;
		public PdfFont				_ArialItalic;
		public PdfFont				_ArialBoldItalic;
		public PdfFont				_TimesNormal;
		public PdfFont				_TimesBold;
		public PdfFont				_TimesItalic;
		public PdfFont				_TimesBoldItalic;
		public PdfFont				_LucidaNormal;
		public PdfFont				_Comic;
		public PdfFont				_Symbol;

		public PdfBookmark			_BookmarkRoot;
		public PdfBookmark			_FirstLevelBookmark;
		public double				_FirstLevelYPos;

		public void make(
			string				in_FilName, 
			ErrorCorrection		in_ErrorCorrection,
			String				in_QRcodeString,
			CMYKColor			in_color
			)
		{

			// The page size is fixed and does not depend on the length of the encoded string.
			double PageWidth = 4;
			double PageHeight = 4;
			bool Debug = false;
			double startingX = 0;
			double startingY = 0;

			//	---------------------
			//	Create the PDF object
			//	---------------------

			_Document = new PdfDocument(
				PageWidth,			//	double			in_PageWidth,
				PageHeight,			//	double			in_PageHeight,
				UnitOfMeasure.Inch,	//	UnitOfMeasure	in_UnitOfMeasure,
				in_FilName			//	string			in_FilName
				);

			_Document.Debug = Debug;

			//	--------------------
			//	Create Font Objects
			//	--------------------
			_ArialNormal = new PdfFont(		//	Helvetica
				_Document,					//	PdfDocument		in_Document,
				"Arial",					//	string			in_FontName,
				System.Drawing.FontStyle.Regular,	//	FontStyle		in_FontStyle,
				true						//	bool			in_Embed
				);

			// Substituted ranges are packed end to end, with Hebrew at 177 to 203, Cyrillic from
			// 204 and Greek from 210, so their positions do not overlap.
			_ArialNormal.CharSubstitution(8364, 8364, 161);	//	Euro symbol
			_ArialNormal.CharSubstitution(9679, 9679, 162);	//	Black circle
			_ArialNormal.CharSubstitution(1488, 1514, 177);	//	Aleph Alef Alef with Hatz
															//					   to
															//		Tav
			_ArialNormal.CharSubstitution(1040, 1045, 204);	//		Cyrillic A
															//					   to
															//		Cyrillic IE
			_ArialNormal.CharSubstitution(945, 950, 210);	//		Greek alpha
															//					   to
															//		Greek epsilon


			//	---------------------
			//	Create BaseContents
			//	---------------------

			CreateBaseContents();
			//	-------------
			//	Create Page 1
			//	-------------

			_Contents = AddPageToDocument(1);
			_Contents.SaveGraphicsState();
			_Contents.Translate(startingX, startingY);
			_Contents.SaveGraphicsState();

			// The QR code object is tied to this document and built from the string, the chosen
			// error-correction level and the value 4.
			PdfQRCode qrCode = new PdfQRCode(_Document, in_QRcodeString, in_ErrorCorrection, 4);
			CMYKColor blackColor = in_color;
			// The non-stroking colour is the PDF fill colour, so any fill that DrawQRCode makes
			// without setting its own colour uses in_color.
			_Contents.SetCMYKColorNonStroking(blackColor);
			double ModuleSize = 2;
			// The code is drawn from the page origin. No background rectangle is painted, unlike
			// the barcode page, so the area around the modules receives no paint from this method.
			_Contents.DrawQRCode(qrCode, startingX, startingY, ModuleSize);
			_Document.CreateFile();
		}

		/// <summary>
		/// Replaces _BaseContents with an empty contents object bound to the current document; it
		/// has to run after _Document is created.
		/// </summary>
		public void CreateBaseContents()
		{
			_BaseContents = new PdfContents(_Document);
		}

		/// <summary>
		/// Adds a page carrying the shared base contents and returns a separate contents object for
		/// drawing on that page; _Page keeps only the latest page.
		/// </summary>
		public PdfContents AddPageToDocument(
			int		PageNo
			)
		{

			_Page = new PdfPage(_Document);
			_Page.AddContents(_BaseContents);

			return new PdfContents(_Page);

		}
	}
}
