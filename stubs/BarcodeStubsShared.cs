// Helpers shared by the stand-ins for BarcodeLib, ThoughtWorks.QRCode and PdfFileWriter (outside libraries
// that no registry serves): QR module matrices through QRCoder, the Code 39 full-ASCII table, the mod 10
// check digit, and a font for PDFsharp where it finds none of its own (as on Linux).
using System;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Fonts;
using QRCoder;

namespace StubsShared
{
    internal static class QrMatrix
    {
        /// <summary>The QR code's dark modules, without quiet zone. in_version 0 or less: the smallest that fits.</summary>
        internal static bool[,] Create(string in_text, QRCodeGenerator.ECCLevel in_level, int in_version)
        {
            QRCodeData data = QRCodeGenerator.GenerateQrCode(in_text ?? "", in_level, false, false,
                QRCodeGenerator.EciMode.Default, in_version > 0 ? in_version : -1);
            int n = 17 + 4 * data.Version;
            int pad = (data.ModuleMatrix.Count - n) / 2;
            bool[,] m = new bool[n, n];
            for (int r = 0; r < n; r++)
                for (int c = 0; c < n; c++)
                    m[r, c] = data.ModuleMatrix[r + pad][c + pad];
            return m;
        }
    }

    internal static class BarText
    {
        /// <summary>Digits only, or an error naming the symbology.</summary>
        internal static string Digits(string in_text, string in_name)
        {
            if (in_text.Length == 0 || !in_text.All(ch => ch >= '0' && ch <= '9'))
                throw new ArgumentException(in_name + " takes digits only: " + in_text);
            return in_text;
        }

        /// <summary>The mod 10 check digit of EAN, UPC, ITF and GTIN: weights 3, 1, 3 … from the rightmost digit.</summary>
        internal static char Mod10(string in_digits)
        {
            int sum = 0;
            for (int i = 0; i < in_digits.Length; i++)
                sum += (in_digits[in_digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return (char)('0' + (10 - sum % 10) % 10);
        }

        private const string Code39Set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        /// <summary>Full-ASCII Code 39: each character as one or two characters of the basic set.</summary>
        internal static string Code39Extended(string in_text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in in_text)
            {
                if (ch > 127) throw new ArgumentException("Code 39 Extended takes ASCII only: " + in_text);
                if ((ch >= '0' && ch <= '9') || (ch >= 'A' && ch <= 'Z') || ch == ' ' || ch == '-' || ch == '.') sb.Append(ch);
                else if (ch == 0) sb.Append("%U");
                else if (ch <= 26) sb.Append('$').Append((char)('A' + ch - 1));
                else if (ch <= 31) sb.Append('%').Append((char)('A' + ch - 27));
                else if (ch <= ',') sb.Append('/').Append((char)('A' + ch - '!'));
                else if (ch == '/') sb.Append("/O");
                else if (ch == ':') sb.Append("/Z");
                else if (ch <= '?') sb.Append('%').Append((char)('F' + ch - ';'));
                else if (ch == '@') sb.Append("%V");
                else if (ch <= '_') sb.Append('%').Append((char)('K' + ch - '['));
                else if (ch == '`') sb.Append("%W");
                else if (ch <= 'z') sb.Append('+').Append((char)('A' + ch - 'a'));
                else sb.Append('%').Append((char)('P' + ch - '{'));
            }
            return sb.ToString();
        }

        /// <summary>Basic Code 39 (upper case, digits, "-. $/+%"), or an error.</summary>
        internal static string Code39(string in_text)
        {
            if (in_text.Length == 0 || in_text.Any(ch => Code39Set.IndexOf(ch) < 0))
                throw new ArgumentException("Code 39 takes 0-9, A-Z and \"-. $/+%\" only: " + in_text);
            return in_text;
        }

        /// <summary>The Code 39 mod 43 check character.</summary>
        internal static char Mod43(string in_text)
        {
            return Code39Set[in_text.Sum(ch => Code39Set.IndexOf(ch)) % 43];
        }
    }

    internal static class PdfFonts
    {
        /// <summary>Lets PDFsharp find a font where it has none of its own, unless a resolver is already set.</summary>
        internal static void Ensure()
        {
            if (GlobalFontSettings.FontResolver == null && GlobalFontSettings.FallbackFontResolver == null)
                GlobalFontSettings.FallbackFontResolver = new Resolver();
        }

        /// <summary>One system font for every family asked for (Malgun Gothic and NanumGothic also hold Hangul); bold and italic are simulated.</summary>
        private class Resolver : IFontResolver
        {
            private static readonly string[] Candidates =
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "malgun.ttf"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"),
                "/usr/share/fonts/truetype/nanum/NanumGothic.ttf",
                "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf",
                "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            };
            private byte[] _font;

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo("StubsFace", bold, italic);
            }

            public byte[] GetFont(string faceName)
            {
                if (_font != null) return _font;
                string file = Candidates.FirstOrDefault(File.Exists)
                    ?? (Directory.Exists("/usr/share/fonts") ? Directory.GetFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).FirstOrDefault() : null);
                if (file == null) throw new FileNotFoundException("No TrueType font found for the PDF.");
                return _font = File.ReadAllBytes(file);
            }
        }
    }
}
