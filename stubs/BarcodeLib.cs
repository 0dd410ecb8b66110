// Stand-in for BarcodeLib (a customised copy that no registry serves): Barcode, TYPE and SaveTypes, only the
// members the add-in calls. The bars come from ZXing.Net's 1D writers; Standard 2 of 5, which ZXing lacks,
// has its own encoder here. Images are drawn with System.Drawing, PDFs with PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using PdfSharp.Drawing;
using StubsShared;
using ZXing;
using ZXing.OneD;

namespace BarcodeLib
{
    /// <summary>The symbologies the add-in names (toBarcodeGeneration.get_Encodetype).</summary>
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, JAN13, EAN8, ITF14,
        Codabar, PostNet, BOOKLAND, CODE11, CODE39, CODE39Extended, CODE39_Mod43, CODE93, LOGMARS, MSI_Mod10,
        Interleaved2of5, Standard2of5, CODE128, CODE128A, CODE128B, CODE128C, TELEPEN, FIM, PHARMACODE
    }

    public enum SaveTypes { JPG, BMP, PNG, GIF, TIFF, PDF, UNSPECIFIED }

    public class Barcode
    {
        private const int QuietModules = 10;

        public bool IncludeLabel { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        /// <summary>Pixels per module; null or 0 or less: fitted to the width asked for.</summary>
        public int? BarWidth { get; set; }
        /// <summary>Width divided by height; null or 0 or less: the height asked for.</summary>
        public double? AspectRatio { get; set; }
        /// <summary>The image size in pixels; after Encode, the size of the image made.</summary>
        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;
        /// <summary>Interleaved 2 of 5: append the mod 10 check digit.</summary>
        public bool CheckSum { get; set; }
        /// <summary>Interleaved 2 of 5: an odd count of digits gets a leading zero (shown in the label).</summary>
        public bool autoFirstZeroView { get; set; }
        /// <summary>The add-in's barcodeConfig (kept, as the library kept it).</summary>
        public object config { get; set; }

        private bool[] _modules;
        private string _label;
        private int _px;
        private Image _image;

        public Image Encode(TYPE in_type, string in_data, Color in_foreColor, Color in_backColor, int in_width, int in_height)
        {
            ForeColor = in_foreColor;
            BackColor = in_backColor;
            Width = in_width;
            Height = in_height;
            _modules = encodeModules(in_type, in_data ?? "", out _label);

            int total = _modules.Length + 2 * QuietModules;
            int px = BarWidth.GetValueOrDefault() > 0 ? BarWidth.Value : Math.Max(1, in_width / total);
            Width = BarWidth.GetValueOrDefault() > 0 ? total * px : Math.Max(in_width, total * px);
            Height = AspectRatio.GetValueOrDefault() > 0 ? (int)(Width / AspectRatio.Value) : in_height;
            if (Height < 1) throw new ArgumentException("The barcode height must be positive.");
            _px = px;

            Bitmap bmp = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush fore = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                Layout lay = layout(Width, Height, px);
                foreach (var run in runs())
                    g.FillRectangle(fore, lay.Left + run.Key * px, 0, run.Value * px, lay.BarHeight);
                if (IncludeLabel)
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    using (Font f = new Font("Arial", lay.FontSize, GraphicsUnit.Pixel))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(_label, f, fore, new RectangleF(0, lay.BarHeight, Width, Height - lay.BarHeight), sf);
                }
            }
            _image = bmp;
            return bmp;
        }

        public void SaveImage(string in_path, SaveTypes in_type)
        {
            if (in_type == SaveTypes.PDF) { ToPDF(in_path); return; }
            if (_image == null) throw new InvalidOperationException("No barcode has been encoded.");
            ImageFormat format;
            switch (in_type)
            {
                case SaveTypes.JPG: format = ImageFormat.Jpeg; break;
                case SaveTypes.BMP: format = ImageFormat.Bmp; break;
                case SaveTypes.PNG: format = ImageFormat.Png; break;
                case SaveTypes.GIF: format = ImageFormat.Gif; break;
                case SaveTypes.TIFF: format = ImageFormat.Tiff; break;
                default: throw new ArgumentException("No image type given for " + in_path);
            }
            // Through a FileStream: Mono maps the code's backslash paths there (MONO_IOMAP), not in GDI+.
            using (System.IO.FileStream fs = System.IO.File.Create(in_path))
                _image.Save(fs, format);
        }

        /// <summary>A one-page PDF of the encoded image's size (96 pixels an inch), the bars drawn as rectangles.</summary>
        public void ToPDF(string in_path)
        {
            if (_modules == null) throw new InvalidOperationException("No barcode has been encoded.");
            PdfFonts.Ensure();
            const double pt = 0.75;
            int px = _px;
            Layout lay = layout(Width, Height, px);
            using (PdfSharp.Pdf.PdfDocument doc = new PdfSharp.Pdf.PdfDocument())
            {
                PdfSharp.Pdf.PdfPage page = doc.AddPage();
                page.Width = XUnit.FromPoint(Width * pt);
                page.Height = XUnit.FromPoint(Height * pt);
                using (XGraphics g = XGraphics.FromPdfPage(page))
                {
                    XSolidBrush fore = new XSolidBrush(XColor.FromArgb(ForeColor.ToArgb()));
                    g.DrawRectangle(new XSolidBrush(XColor.FromArgb(BackColor.ToArgb())), 0, 0, Width * pt, Height * pt);
                    XGraphicsPath path = new XGraphicsPath();
                    foreach (var run in runs())
                        path.AddRectangle((lay.Left + run.Key * px) * pt, 0, run.Value * px * pt, lay.BarHeight * pt);
                    g.DrawPath(fore, path);
                    if (IncludeLabel)
                        g.DrawString(_label, new XFont("Arial", lay.FontSize * pt), fore,
                            new XRect(0, lay.BarHeight * pt, Width * pt, (Height - lay.BarHeight) * pt), XStringFormats.TopCenter);
                }
                doc.Save(in_path);
            }
        }

        private struct Layout { public int Left, BarHeight, FontSize; }

        /// <summary>Bars centred across the width; the label, when shown, takes the bottom fifth (at least 8 pixels).</summary>
        private Layout layout(int in_width, int in_height, int in_px)
        {
            Layout lay = new Layout { Left = (in_width - _modules.Length * in_px) / 2, BarHeight = in_height };
            if (IncludeLabel)
            {
                lay.FontSize = Math.Max(8, Math.Min(in_height / 5, in_width / Math.Max(1, _label.Length)));
                lay.BarHeight = in_height - (int)(lay.FontSize * 1.25);
                if (lay.BarHeight < 1) throw new ArgumentException("The barcode is too low for its label.");
            }
            return lay;
        }

        /// <summary>Runs of bars: start module and count.</summary>
        private IEnumerable<KeyValuePair<int, int>> runs()
        {
            for (int i = 0; i < _modules.Length; i++)
            {
                if (!_modules[i]) continue;
                int start = i;
                while (i + 1 < _modules.Length && _modules[i + 1]) i++;
                yield return new KeyValuePair<int, int>(start, i - start + 1);
            }
        }

        private bool[] encodeModules(TYPE in_type, string in_data, out string out_label)
        {
            string s = in_data.Trim();
            out_label = s;
            switch (in_type)
            {
                case TYPE.UPCA:
                    s = BarText.Digits(s, "UPC-A");
                    if (s.Length == 11) s += BarText.Mod10(s);
                    out_label = s;
                    return new EAN13Writer().encode("0" + s); // UPC-A is EAN-13 with a leading 0
                case TYPE.UPCE:
                    out_label = BarText.Digits(s, "UPC-E");
                    return new UPCEWriter().encode(s);
                case TYPE.JAN13:
                    if (!s.StartsWith("45") && !s.StartsWith("49")) throw new ArgumentException("JAN-13 starts with 45 or 49: " + s);
                    goto case TYPE.EAN13;
                case TYPE.EAN13:
                    s = BarText.Digits(s, "EAN-13");
                    if (s.Length == 13) s = s.Substring(0, 12); // the 13th digit is replaced by the computed check digit
                    if (s.Length == 12) s += BarText.Mod10(s);
                    out_label = s;
                    return new EAN13Writer().encode(s);
                case TYPE.BOOKLAND:
                    // ISBN-10 (check digit may be X) or ISBN-13: as EAN-13 with prefix 978.
                    s = new string(s.Where(ch => ch != '-' && ch != ' ').ToArray());
                    if (s.Length == 10 || s.Length == 9) s = "978" + s.Substring(0, 9);
                    else if (s.Length == 13) s = s.Substring(0, 12);
                    if (s.Length != 12) throw new ArgumentException("Bookland/ISBN takes 9, 10 or 13 digits: " + in_data);
                    goto case TYPE.EAN13;
                case TYPE.EAN8:
                    s = BarText.Digits(s, "EAN-8");
                    if (s.Length == 7) s += BarText.Mod10(s);
                    out_label = s;
                    return new EAN8Writer().encode(s);
                case TYPE.ITF14:
                    s = BarText.Digits(s, "ITF-14");
                    if (s.Length == 13) s += BarText.Mod10(s);
                    if (s.Length != 14) throw new ArgumentException("ITF-14 takes 13 or 14 digits: " + s);
                    out_label = s;
                    return new ITFWriter().encode(s);
                case TYPE.Interleaved2of5:
                    s = BarText.Digits(s, "Interleaved 2 of 5");
                    if (CheckSum) s += BarText.Mod10(s);
                    if (s.Length % 2 == 1)
                    {
                        if (!autoFirstZeroView) throw new ArgumentException("Interleaved 2 of 5 takes an even count of digits: " + s);
                        s = "0" + s;
                    }
                    out_label = s;
                    return new ITFWriter().encode(s);
                case TYPE.Standard2of5:
                    out_label = BarText.Digits(s, "Standard 2 of 5");
                    return standard2of5(s);
                case TYPE.Codabar:
                    return new CodaBarWriter().encode(s.ToUpperInvariant());
                case TYPE.CODE39:
                case TYPE.LOGMARS:
                    return new Code39Writer().encode(BarText.Code39(s));
                case TYPE.CODE39_Mod43:
                    s = BarText.Code39(s) + BarText.Mod43(s);
                    out_label = s;
                    return new Code39Writer().encode(s);
                case TYPE.CODE39Extended:
                    if (s.Length == 0) throw new ArgumentException("Code 39 Extended needs data.");
                    return new Code39Writer().encode(BarText.Code39Extended(s));
                case TYPE.CODE93:
                    return new Code93Writer().encode(s);
                case TYPE.MSI_Mod10:
                    s = BarText.Digits(s, "MSI");
                    s += luhn(s);
                    out_label = s;
                    return new MSIWriter().encode(s);
                case TYPE.CODE128:
                    return new Code128Writer().encode(s);
                case TYPE.CODE128A:
                case TYPE.CODE128B:
                case TYPE.CODE128C:
                    var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.FORCE_CODE_SET, in_type.ToString().Substring(7) } };
                    return new Code128Writer().encode(s, hints);
                // PostNet, CODE11, TELEPEN, FIM, PHARMACODE and the two UPC supplements are named
                // in TYPE but end here with NotSupportedException in this stub, whereas BarcodeLib
                // has encoders for them.
                default:
                    throw new NotSupportedException("Barcode type " + in_type + " is not supported.");
            }
        }

        /// <summary>MSI's mod 10 (Luhn) check digit.</summary>
        private static char luhn(string in_digits)
        {
            int sum = 0;
            for (int i = 0; i < in_digits.Length; i++)
            {
                int d = (in_digits[in_digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 2 : 1);
                sum += d > 9 ? d - 9 : d;
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }

        private static readonly string[] Std2of5Digits = { "NNWWN", "WNNNW", "NWNNW", "WWNNN", "NNWNW", "WNWNN", "NWWNN", "NNNWW", "WNNWN", "NWNWN" };

        /// <summary>Standard (industrial) 2 of 5: five bars a digit, two of them wide (3 modules), narrow spaces; start WWN, stop WNW.</summary>
        private static bool[] standard2of5(string in_digits)
        {
            List<bool> m = new List<bool>();
            string bars = "WWN" + string.Concat(in_digits.Select(ch => Std2of5Digits[ch - '0'])) + "WNW";
            foreach (char b in bars)
            {
                m.AddRange(Enumerable.Repeat(true, b == 'W' ? 3 : 1));
                m.Add(false);
            }
            m.RemoveAt(m.Count - 1);
            return m.ToArray();
        }
    }
}
