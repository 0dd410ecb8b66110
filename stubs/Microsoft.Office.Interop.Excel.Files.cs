// Stands in for Excel's file and output side (part of Microsoft.Office.Interop.Excel, see
// Microsoft.Office.Interop.Excel.cs): Workbooks.Open reads and Workbook.SaveAs writes a real
// .xlsx through ClosedXML (sheets, names, cell values, number formats, font colours, column
// widths, pictures; text boxes and auto shapes are not kept in the file), and
// Worksheet.ExportAsFixedFormat stands in for Excel's renderer with a simple one-page PDF of the
// sheet's values and shapes, written with PDFsharp.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;
using Microsoft.Office.Core;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Microsoft.Office.Interop.Excel
{
    internal static class ExcelFiles
    {
        private const double PointsPerPixel = 0.75;

        internal static void Load(Workbook wb)
        {
            using (XLWorkbook xb = new XLWorkbook(wb.FullName))
            {
                foreach (IXLWorksheet xs in xb.Worksheets)
                {
                    Worksheet ws = new Worksheet(wb, xs.Name);
                    foreach (IXLCell c in xs.CellsUsed())
                        ws.SetCell(c.Address.RowNumber, c.Address.ColumnNumber, FromCell(c.HasFormula ? c.CachedValue : c.Value));
                    foreach (IXLPicture p in xs.Pictures)
                    {
                        Shape s = new Shape(ws, p.Name, MsoShapeType.msoPicture)
                        {
                            Left = (float)(p.Left * PointsPerPixel), Top = (float)(p.Top * PointsPerPixel),
                            Width = (float)(p.Width * PointsPerPixel), Height = (float)(p.Height * PointsPerPixel),
                        };
                        s._picture = p.ImageStream.ToArray();
                        ws.Shapes._list.Add(s);
                    }
                    wb.Sheets.Load(ws);
                    if (wb.ActiveSheet == null || xs.TabActive) wb.ActiveSheet = ws;
                }
            }
        }

        private static object FromCell(XLCellValue v)
        {
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.DateTime: return v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                default: return v.ToString(CultureInfo.InvariantCulture);
            }
        }

        internal static void Save(Workbook wb, string file)
        {
            using (XLWorkbook xb = new XLWorkbook())
            {
                foreach (Worksheet ws in wb.Sheets)
                {
                    IXLWorksheet xs = xb.Worksheets.Add(ws.Name);
                    foreach (var f in ws._formats) StyleOf(xs, f.Key).NumberFormat.Format = f.Value;
                    foreach (var w in ws._widths) xs.Column(w.Key).Width = w.Value;
                    foreach (var p in ws._values) xs.Cell(p.Key.r, p.Key.c).Value = XLCellValue.FromObject(p.Value, CultureInfo.InvariantCulture);
                    foreach (var p in ws._colors)
                        xs.Cell(p.Key.r, p.Key.c).Style.Font.FontColor = XLColor.FromArgb(p.Value & 0xFF, (p.Value >> 8) & 0xFF, (p.Value >> 16) & 0xFF);
                    foreach (Shape s in ws.Shapes.Where(s => s.Type == MsoShapeType.msoPicture && s._picture != null))
                        xs.AddPicture(new MemoryStream(s._picture), s.Name)
                          .MoveTo(Pixels(s.Left), Pixels(s.Top)).WithSize(Math.Max(1, Pixels(s.Width)), Math.Max(1, Pixels(s.Height)));
                    xs.TabActive = ws == wb.ActiveSheet;
                }
                xb.SaveAs(file);
            }
        }

        private static int Pixels(float points) { return (int)Math.Round(points / PointsPerPixel); }

        private static IXLStyle StyleOf(IXLWorksheet xs, Range rg)
        {
            if (rg.FirstRow > 1 || rg.LastRow < Worksheet.MaxRows) return xs.Range(rg.FirstRow, rg.FirstColumn, rg.LastRow, rg.LastColumn).Style;
            if (rg.FirstColumn == 1 && rg.LastColumn == Worksheet.MaxColumns) return xs.Style;
            return xs.Columns(rg.FirstColumn, rg.LastColumn).Style;
        }

        /// <summary>Width of a column in points, from its width in characters (8.43 by default).</summary>
        private static double ColumnPoints(Worksheet ws, int c)
        {
            double w;
            if (!ws._widths.TryGetValue(c, out w)) w = 8.43;
            return (w * 7 + 5) * PointsPerPixel;
        }

        /// <summary>
        /// One A4 page: each non-empty cell's value at its place in the grid (rows 15 points high),
        /// then the shapes at their places with their picture and text. What falls off the page is
        /// left out.
        /// </summary>
        internal static void ExportPdf(Worksheet ws, string file)
        {
            StubsShared.PdfFonts.Ensure();
            const double margin = 20, rowHeight = 15;
            using (PdfDocument doc = new PdfDocument())
            {
                // Left uncompressed: under Mono PDFsharp's deflated streams come out truncated.
                doc.Options.NoCompression = true;
                doc.Options.CompressContentStreams = false;
                PdfPage page = doc.AddPage();
                using (XGraphics g = XGraphics.FromPdfPage(page))
                {
                    XFont font = new XFont("Arial", 9);
                    foreach (var p in ws._values.Where(p => p.Key.c <= 60 && p.Key.r <= 60))
                    {
                        double x = margin + Enumerable.Range(1, p.Key.c - 1).Sum(c => ColumnPoints(ws, c));
                        double y = margin + (p.Key.r - 1) * rowHeight;
                        if (x < page.Width.Point && y < page.Height.Point)
                            g.DrawString(Convert.ToString(p.Value, CultureInfo.CurrentCulture), font, XBrushes.Black, x + 2, y + 11);
                    }
                    foreach (Shape s in ws.Shapes)
                    {
                        XRect rc = new XRect(margin + s.Left, margin + s.Top, Math.Max(1, s.Width), Math.Max(1, s.Height));
                        if (s._picture != null)
                        {
                            try
                            {
                                using (XImage img = XImage.FromStream(new MemoryStream(s._picture))) g.DrawImage(img, rc);
                            }
                            catch (Exception) { g.DrawRectangle(XPens.Gray, rc); }
                        }
                        if (s._text.Length > 0) g.DrawString(s._text, font, XBrushes.Black, rc, XStringFormats.TopLeft);
                    }
                }
                doc.Save(file);
            }
        }
    }
}
