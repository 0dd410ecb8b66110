/*
 * Builds a one-page PDF holding a single barcode, with the page sized to fit the barcode. make
 * picks a barcode class from a type name and derives the page width and height from the barcode's
 * width. It then creates the document and an embedded Arial font and adds a page through
 * AddPageToDocument. On that page it fills the background colour and draws the barcode in the
 * foreground colour before calling CreateFile. The public fields hold the objects of the latest
 * make call and are replaced on each call; AddPageToDocument reads _Document and _BaseContents, so
 * both must be set before it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PdfFileWriter
{
	public class BarcodePDF
	{
		private const double _DegToRad = Math.PI / 180.0;
		private const double _PageWidth = 10;
		private const double _PageHeight = 5;
		private const double _Margin = 0.1;
		private const double _HeadingHeight = 0.1;
		private const double _DispWidth = 1;
		private const double _DispHeight = 0.4;
		private const double _AreaWidth = 1;
		private const double _AreaHeight = 0.4;
		private const double _AreaX1 = 0.1;
		private const double _AreaX2 = 1.1;
		private const double _AreaX3 = 2.1;
		private const double _AreaY1 = 0.1;
		private const double _AreaY2 = 0.5;
		private const double _AreaY3 = 0.9;
		private const double _AreaY4 = 1.3000000000000003;
		private const double _NoteX = 0.1;
		private const double _NoteY0 = 0.1;
		private const double _NoteSize = 10;

		/// <summary>
		/// Each call to make reassigns these fields, so they describe only the most recent
		/// document.
		/// </summary>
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
			string			in_FilName, 
			String			in_barcodeType,
			String			in_barcodeString, 
			CMYKColor		in_ForColor,
			CMYKColor		in_BackColor
			)
		{
			//	------------------
			//	Create the Barcode
			//	------------------

			double PageWidth = 3;
			double PageHeight = 1;
			double barcodeX = 0;
			double barcodeY = 0.12;
			double standardBarWidth = 0.010;
			double barHeight = _AreaY3;
			double barWidthFraction = 0.01;
			bool Debug = false;
			double startingX = 0;
			double startingY = 0;

			Barcode barcode = null;
			// The string match is case-sensitive. Any name other than these four leaves barcode
			// null, so reading TotalWidth on the next line throws NullReferenceException.
			switch (in_barcodeType) {
			case "Barcode39":
				barcode = new Barcode39(in_barcodeString);
				break;
			case "Barcode128":
				barcode = new Barcode128(in_barcodeString);
				break;
			case "BarcodeEAN13":
				barcode = new BarcodeEAN13(in_barcodeString);
				break;
			case "BarcodeInterleaved2of5":
				barcode = new BarcodeInterleaved2of5(in_barcodeString, false);
				break;
			};
			// The page is the barcode width plus 1% of it on each side. For TotalWidth 100: the
			// width is 100 × 0.010 = 1.0, the fraction is 0.02, the page is 1.02 by 0.34, and the
			// barcode starts at 0.01, which centres it. The bar height is later reset to the page
			// height minus one line spacing of the size-10 note font.
			double barcodeWidth = barcode.TotalWidth * standardBarWidth;
			double barcodeWidthFraction = barcodeWidth * barWidthFraction * 2;
			PageWidth = (barcodeWidth + barcodeWidthFraction);
			PageHeight = PageWidth / 3;
			barcodeX = (barcodeWidthFraction / 2);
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

			// Each call maps a code-point range onto consecutive positions starting at the third
			// value. The ranges abut: 27 Hebrew letters fill 177 to 203, the six Cyrillic letters
			// start at 204, and the six Greek letters start at 210.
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

			barHeight = PageHeight - _ArialNormal.LineSpacing(_NoteSize);

			//	---------------------
			//	Create BaseContents
			//	---------------------

			_BaseContents = new PdfContents(_Document);

			//	-------------
			//	Create Page 1
			//	-------------

			_Contents = AddPageToDocument(1);
			_Contents.SaveGraphicsState();
			// Both offsets are zero, so the origin stays at the page corner and the rectangle
			// below covers the whole page.
			_Contents.Translate(startingX, startingY);
			// Saving here and restoring after the fill keeps the zero line width and the
			// background colours from carrying over into the barcode drawing.
			_Contents.SaveGraphicsState();
			_Contents.SetLineWidth(0);
			_Contents.SetCMYKColorStroking(in_BackColor);
			_Contents.SetCMYKColorNonStroking(in_BackColor);
			_Contents.DrawRectangle(
				startingX, startingY, PageWidth, PageHeight, PaintOp.Fill
				);

			_Contents.RestoreGraphicsState();

			//	-------------
			//	Display the barcode
			//	-------------
			CMYKColor blackColor = in_ForColor;
			// The barcode is placed 0.12 above the bottom edge and left-justified at barcodeX, so
			// the centring computed above holds. Each narrowest bar is 0.010 wide, and the font
			// and size 8 are passed to the barcode drawing.
			_Contents.DrawBarcode(
				barcodeX, barcodeY,
				TextJustify.Left, standardBarWidth, barHeight,
				blackColor,
				barcode, _ArialNormal, 8
				);
			_Document.CreateFile();
		}

		/// <summary>
		/// Creates a new page, attaches the shared base contents to it and returns a fresh contents
		/// object for that page. _Page is overwritten, so only the newest page stays in the field.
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
