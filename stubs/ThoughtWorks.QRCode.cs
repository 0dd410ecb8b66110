// Stand-in for ThoughtWorks.QRCode's QRCodeEncoder (a customised copy that no registry serves), only the
// members the add-in calls. The code is made by QRCoder and drawn with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using QRCoder;
using StubsShared;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }
        public enum ERROR_CORRECTION { L, M, Q, H }
        /// <summary>In the order of the panels' file-format lists; SaveTypesStr gives each one's extension.</summary>
        public enum SaveTypes { JPG, BMP, PNG, GIF, TIFF }
        public string[] SaveTypesStr = { "jpg", "bmp", "png", "gif", "tif" };

        private const string AlphaNumericSet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:";
        private const int QuietModules = 4;

        public ENCODE_MODE QRCodeEncodeMode = ENCODE_MODE.BYTE;
        /// <summary>Pixels per module.</summary>
        public int QRCodeScale = 4;
        /// <summary>0: the smallest version that holds the text.</summary>
        public int QRCodeVersion = 0;
        public ERROR_CORRECTION QRCodeErrorCorrect = ERROR_CORRECTION.M;
        public Color qrCodeForegroundColor = Color.Black;
        public Color qrCodeBackgroundColor = Color.White;

        /// <summary>The QR code of in_text (UTF-8 where not Latin-1) with a quiet zone of 4 modules.</summary>
        private Bitmap encode(string in_text)
        {
            if (string.IsNullOrEmpty(in_text)) throw new ArgumentException("No text to encode.");
            if (QRCodeEncodeMode == ENCODE_MODE.NUMERIC && !in_text.All(char.IsDigit))
                throw new ArgumentException("Numeric mode takes digits only.");
            if (QRCodeEncodeMode == ENCODE_MODE.ALPHA_NUMERIC && in_text.Any(ch => AlphaNumericSet.IndexOf(ch) < 0))
                throw new ArgumentException("Alphanumeric mode takes 0-9, A-Z and \" $%*+-./:\" only.");
            if (QRCodeScale < 1) throw new ArgumentException("The QR code scale must be positive.");

            QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), QRCodeErrorCorrect.ToString());
            bool[,] m = QrMatrix.Create(in_text, level, QRCodeVersion);
            int n = m.GetLength(0), side = (n + 2 * QuietModules) * QRCodeScale;
            Bitmap bmp = new Bitmap(side, side);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush fore = new SolidBrush(qrCodeForegroundColor))
            {
                g.Clear(qrCodeBackgroundColor);
                for (int r = 0; r < n; r++)
                    for (int c = 0; c < n; c++)
                        if (m[r, c])
                            g.FillRectangle(fore, (c + QuietModules) * QRCodeScale, (r + QuietModules) * QRCodeScale, QRCodeScale, QRCodeScale);
            }
            return bmp;
        }

        public void SaveImage(string in_text, string in_path, SaveTypes in_type)
        {
            ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Png, ImageFormat.Gif, ImageFormat.Tiff };
            if ((int)in_type < 0 || (int)in_type >= formats.Length) throw new ArgumentException("Unknown image type " + in_type);
            // Through a FileStream: Mono maps the code's backslash paths there (MONO_IOMAP), not in GDI+.
            using (Bitmap bmp = encode(in_text))
            using (System.IO.FileStream fs = System.IO.File.Create(in_path))
                bmp.Save(fs, formats[(int)in_type]);
        }
    }
}
