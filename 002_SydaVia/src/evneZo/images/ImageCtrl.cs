using BitMiracle.LibTiff.Classic;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;


using Color = System.Drawing.Color;
using PixelFormat = System.Drawing.Imaging.PixelFormat;


namespace evneZo.images
{
    class ImageCtrl
    {

        // ObjectListViewのColor値順番
        public static int _def_Color_C = 0;
        public static int _def_Color_M = 1;
        public static int _def_Color_Y = 2;
        public static int _def_Color_K = 3;


        /// <summary>
        /// No_Imageファイル作成
        /// ・既にファイルがあれば上書き
        /// </summary>
        /// <param name="in_Path"></param>
        /// <param name="in_fTransparent"></param>
        public static bool makeNoImage(string in_Path ,bool in_fTransparent)
        {
            bool f_ret=true;
            // This makes a 100x100 PNG that is cleared to fully transparent. Any existing file at
            // in_Path is overwritten, and the method always returns true when it does not throw.
            Bitmap bm = new Bitmap(100, 100);
            bm.MakeTransparent(Color.White);
            using (Graphics g = Graphics.FromImage(bm))
            {
                g.Clear(Color.Transparent);
            }

            using (FileStream fs = new FileStream(in_Path, FileMode.Create))
                bm.Save(fs, System.Drawing.Imaging.ImageFormat.Png);


            return f_ret;
        }





        /// Bitmapの bitmap2BitmapImage
        public static BitmapImage bitmap2BitmapImage(Bitmap in_Bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                in_Bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Bmp);

                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                // Save leaves the stream position at the end, so it is moved back to the start
                // before WPF reads from it.
                memory.Seek(0, System.IO.SeekOrigin.Begin);
                bitmapImage.StreamSource = memory;
                bitmapImage.EndInit();
                return bitmapImage;
            }

        }


        /// BitmapImage to Bitmap
        public static Bitmap BitmapImage2Bitmap(BitmapImage bitmapImage)
        {
            using(MemoryStream outStream = new MemoryStream())
            {
                BitmapEncoder enc = new BmpBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(bitmapImage));
                enc.Save(outStream);
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(outStream);

                // A Bitmap built from a stream needs that stream for its whole lifetime. Copying
                // it here detaches the result from outStream, which is disposed when the using
                // block ends.
                return new System.Drawing.Bitmap(bitmap);
            }
        }




        public static bool BitmapToTiffBlackWhite(Bitmap in_Bitmap, string in_FileNAme)
        {
            bool retStatus = false;

            // byScanlines is false, so the whole image is written as one encoded strip and not row
            // by row.
            byte[] linePixel = GetTiffImageBytes(in_Bitmap, false);
            File.WriteAllBytes(in_FileNAme, linePixel);


            return retStatus;
        }





        /// <summary>
        /// 32bitColorPixelデータをTIFF形式でファイル作成
        /// </summary>
        /// <param name="in_Bitmap"></param>
        /// <param name="FileNAme"></param>
        /// <returns></returns>
        public static bool BitmapTo32BitColorTiff(System.Drawing.Bitmap in_Bitmap, string in_FileNAme)
        {
            // The caller's bitmap is disposed when this method returns, so the caller must not use
            // it afterwards.
            using (in_Bitmap)
            {

                using (Tiff outputTiff = Tiff.Open(in_FileNAme, "w"))
                {

                    byte[] raster;

                    // Format32bppArgbでGet
                    raster = getImageRasterBytes(in_Bitmap, PixelFormat.Format32bppArgb);


                    // These are the minimum set of tags required for an image
                    // (the definition of "required" was taken from libtiff's
                    // "tiffset" utility).
                    outputTiff.SetField(TiffTag.IMAGEWIDTH, in_Bitmap.Width);	// Image width
                    outputTiff.SetField(TiffTag.IMAGELENGTH, in_Bitmap.Height); // Image height
                    outputTiff.SetField(TiffTag.COMPRESSION, Compression.LZW);  // What kind of compression to use
                    outputTiff.SetField(TiffTag.PHOTOMETRIC, Photometric.SEPARATED);	// How the rgb bits are interpreted - CMYK
                    outputTiff.SetField(TiffTag.INKSET, InkSet.CMYK);
                    // All rows go into one strip, so each WriteScanline call below appends to
                    // strip 0 in row order.
                    outputTiff.SetField(TiffTag.ROWSPERSTRIP, in_Bitmap.Height);	// We need to set this value for each stripset currently in the file.Only one stripset per image
                    outputTiff.SetField(TiffTag.XRESOLUTION, in_Bitmap.HorizontalResolution); // The x resolution of the image, dimentionless because we set resolutionunit to none
                    outputTiff.SetField(TiffTag.YRESOLUTION, in_Bitmap.VerticalResolution);   // The y resolution of the image, dimentionless because we set resolutionunit to none

                    outputTiff.SetField(TiffTag.BITSPERSAMPLE, 8, 8, 8, 8);	// How many bits are used for sample.Since we are using CMYK32bit we will have 32 bits per sample
                    outputTiff.SetField(TiffTag.SAMPLESPERPIXEL, 4);	// How many samples we have.Since the image is RGBA we will have 4 samples
                    outputTiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);	// How are the values interlaced.Contiguous means that red is up against blue

                    // Now writing the scanline one by one.
                    //  From libtiff documentation : 
                    //      TIFFWriteScanline : This function writes a "scanline"  of
                    //      data at the specified row and sample  positions to an image
                    //      file.  The data is pointed to by buf and is assumed to be at
                    //      least as large as the scanline of the image.

                    int stride = raster.Length / in_Bitmap.Height;


                    // The stride is taken before the conversion, and the conversion runs in place
                    // before any row is written. The TIFF is tagged SEPARATED/CMYK, so the rows
                    // have to hold ink values, not BGRA.
                    convertSamplesCMYK(raster, in_Bitmap.Width, in_Bitmap.Height);


                    for (int i = 0, offset = 0; i < in_Bitmap.Height; i++)
                    {
                        // Each call writes one row taken from raster at the given offset. The
                        // offset advances by the full stride, so any row padding is skipped.
                        outputTiff.WriteScanline(raster, /* raster to be written */ offset, /* offset */  i, /* row position  */ 0);
                        offset += stride;
                    }

                }

            }

            return true;
        }



        /// <summary>
        /// This swaps bytes 0 and 2 of each 4-byte pixel, turning BGRA into RGBA and back. It is
        /// done in place, and the height must be non-zero.
        /// </summary>
        public static void convertSamples(byte[] data, int width, int height)
        {
            int stride = data.Length / height;
            for (int i = 0; i < height; i++)
            {
                int offset = stride * i;
                int srcEnd = offset + (width * 4);
                for (int j = offset; j < srcEnd; j += 4)
                {
                    byte temp = data[j + 2];
                    data[j + 2] = data[j];
                    data[j] = temp;
                }
            }
        }






        /// bitMap->ByteにてCMYK
        public static void convertSamplesCMYK(byte[] data, int width, int height)
        {
            // The height must be non-zero. The stride is derived from the buffer length, so only
            // width*4 bytes of each row are converted and any row padding is left untouched.
            int stride = data.Length / height;
            for (int i = 0; i < height; i++)
            {
                int offset = stride * i;
                int srcEnd = offset + (width * 4);
                for (int j = offset; j < srcEnd; j += 4)
                {
                    // Format32bppArgb rows are stored as B, G, R, A. The alpha byte read into k is
                    // not used. Each pixel is overwritten in place as C, M, Y, K, so after this
                    // call the buffer no longer holds RGB.
                    byte r = data[j + 2];
                    byte g = data[j + 1];
                    byte b = data[j];
                    byte k = data[j+3];

                    //RGB to CMYK
                    byte bC = 0;
                    byte bM = 0;
                    byte bY = 0;
                    byte bK = 0;

                    //Black
                    if (r == 0 && g == 0 && b == 0)
                    {
                        bK = 255;
                    }
                    //White
                    else if (r == 255 && g == 255 && b == 255)
                    {
                    }
                    //R
                    else if (r == 255 && g == 0 && b == 0)
                    {
                        bM = 255;
                        bY = 255;
                    }
                    //G
                    else if (r == 0 && g == 255 && b == 0)
                    {
                        bC = 255;
                        bY = 255;
                    }
                    //B
                    else if (r == 0 && g == 0 && b == 255)
                    {
                        bC = 255;
                        bM = 255;
                    }
                    //Y
                    else if (r == 255 && g == 255 && b == 0)
                    {
                        bY = 255;
                    }
                    //C
                    else if (r == 0 && g == 255 && b == 255)
                    {
                        bC = 255;
                    }
                    //M
                    else if (r == 255 && g == 0 && b == 255)
                    {
                        bM = 255;
                    }
                    //RGB
                    else
                    {



                        float cyanF = 0;
                        float magentaF = 0;
                        float yallowF = 0;

                        float r1 = 0;
                        float g1 = 0;
                        float b1 = 0;
                        float k1 = 0;

                        r1 = 1 - (float)(r / 255.0);
                        g1 = 1 - (float)(g / 255.0);
                        b1 = 1 - (float)(b / 255.0);

                        if (r1 < g1)
                        {
                            k1 = r1;
                        }
                        else
                        {
                            k1 = g1;
                        }
                        if (b1 < k1)
                        {
                            k1 = b1;
                        }

                        // Dividing by (1 - k1) cannot hit zero here, because k1 reaches 1 only
                        // when r, g and b are all 0, and that case is taken by the black branch
                        // above. For example, r=128, g=64, b=0 gives r1≈0.498, g1≈0.749, b1=1, so
                        // k1≈0.498, C=0, M≈0.5 and Y=1, written as about C 0, M 127, Y 255, K 127
                        // after the truncating casts.
                        cyanF = (r1 - k1) / (1 - k1);
                        magentaF = (g1 - k1) / (1 - k1);
                        yallowF = (b1 - k1) / (1 - k1);

                        bC = (byte)(255.0f * cyanF);
                        bM = (byte)(255.0f * magentaF);
                        bY = (byte)(255.0f * yallowF);
                        bK = (byte)(255.0f * k1);

                    }


                    data[j] = bC;
                    data[j + 1] = bM;
                    data[j + 2] = bY;
                    data[j + 3] = bK;


                }
            }
        }







        /// <summary>
        /// Convert to raster bytes from a specified image (Image class)
        /// </summary>
        /// <param name="img">Original image</param>
        /// <param name="byScanlines">If true, retrieve the raster by scanline.</param>
        /// <returns>If null, an error occured during the operation.</returns>
        public static byte[] GetTiffImageBytes(Bitmap img, bool byScanlines)
        {
            try
            {
                byte[] raster = GetImageRasterBytes(img);
                using (MemoryStream outStream = new MemoryStream())
                {
                    // ClientOpen writes into outStream instead of a file. A null handle or a
                    // failed write returns null, and so does any exception caught below.
                    using (Tiff outputTiff= BitMiracle.LibTiff.Classic.Tiff.ClientOpen("InMemory", "w", outStream, new TiffStream()))
                    {
                        if (outputTiff == null)
                        {
                            return null;
                        }

                        //In this struct we specify how many pixels there are in the image, the x and y resolution, and the number of bits per sample.
                        //The number of bits per sample is simply the number of bits that represent a pixel in the image.
                        //Since the image is a two tone black and white image we only need 1 bit for bit.

                        // These are the minimum set of tags required for an image
                        // (the definition of "required" was taken from libtiff's
                        // "tiffset" utility).
                        outputTiff.SetField(TiffTag.IMAGEWIDTH, img.Width);	// Image width
                        outputTiff.SetField(TiffTag.IMAGELENGTH, img.Height);   // Image height
                        outputTiff.SetField(TiffTag.COMPRESSION, Compression.CCITTFAX4);    // What kind of compression to use
                        outputTiff.SetField(TiffTag.PHOTOMETRIC,Photometric.MINISBLACK);	// How the rgb bits are interpreted - 白黒
                        outputTiff.SetField(TiffTag.ROWSPERSTRIP, img.Height);	// We need to set this value for each stripset currently in the file.Only one stripset per image
                        outputTiff.SetField(TiffTag.XRESOLUTION, img.HorizontalResolution); // The x resolution of the image, dimentionless because we set resolutionunit to none
                        outputTiff.SetField(TiffTag.YRESOLUTION, img.VerticalResolution);   // The y resolution of the image, dimentionless because we set resolutionunit to none
                        outputTiff.SetField(TiffTag.SUBFILETYPE, 0);	// Filetype, Please have a look in libtiff tiff.h in tiff DOT h
                        outputTiff.SetField(TiffTag.BITSPERSAMPLE, 1);	// How many bits are used for sample.Since we are using 1-bit TIFF we will have one bit per sample
                        outputTiff.SetField(TiffTag.FILLORDER, FillOrder.MSB2LSB);	// We want the fillorder to go from MSB to LSB: MSB ← → LSB
                        outputTiff.SetField(TiffTag.ORIENTATION, Orientation.TOPLEFT);  // How the image is oriented (TopLeft refers to the start of the scanline in the top left corner of the tiff)
                        outputTiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);	// How many samples we have.Since the image is monochrome (two tone black and white) we will have 1 sample
                        outputTiff.SetField(TiffTag.GROUP4OPTIONS, 0);	// No G4 options, this is used in compression (facsimile)
                        outputTiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);	// How to measure the size on print, in our case we will measure this in inch
                        outputTiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);	// How are the values interlaced.Contiguous means that red is up against blue
                        int stride = outputTiff.ScanlineSize();
                        int bmpStride = raster.Length / img.Height;

                        if (byScanlines)
                        {
                            // Now writing the scanline one by one.
                            // From libtiff documentation : 
                            // TIFFWriteScanline : This function writes a "scanline"  of
                            // data at the specified row and sample  positions to an image
                            // file.  The data is pointed to by buf and is assumed to be at
                            // least as large as the scanline of the image.
                            for (int i = 0, offset = 0; i < img.Height; i++)
                            {
                                // Rows must be written in increasing order. The offset advances by
                                // the padded bitmap stride, not by the TIFF scanline size.
                                if (!outputTiff.WriteScanline(raster, /* raster to be written */ offset, /* offset */  i, /* row position  */ 0))
                                {
                                    return null;
                                }

                                offset += bmpStride;
                            }
                        }
                        else
                        {
                            // The TIFF scanline holds ceil(width/8) bytes, but GDI+ pads each 1bpp
                            // row to a multiple of 4 bytes. If the padded stride is larger, every
                            // row is repacked into a tight buffer before it is written as the
                            // single strip. For example, width 100 gives 13 bytes per TIFF line
                            // against a 16-byte bitmap stride, so the first 13 of every 16 bytes
                            // are copied.
                            if (stride < bmpStride)
                            {
                                byte[] buffer = new byte[stride * img.Height];
                                for (int i = 0, bmpOffset = 0, outOffset = 0; i < img.Height; i++)
                                {
                                    Buffer.BlockCopy(raster, bmpOffset, buffer, outOffset, stride);
                                    bmpOffset += bmpStride;
                                    outOffset += stride;
                                }

                                if (outputTiff.WriteEncodedStrip(0 /* strip number */, buffer, buffer.Length /* size */) <= 0)
                                {
                                    return null;
                                }
                            }
                            else
                            {
                                if (outputTiff.WriteEncodedStrip(0 /* strip number */, raster, raster.Length) <= 0)
                                {
                                    return null;
                                }
                            }
                        }
                    }

                    // This runs after the Tiff handle has been disposed, which is when the encoded
                    // data has been flushed to outStream.
                    return outStream.GetBuffer();
                }
            }
            catch(Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// Get raster bytes from an image.
        /// If the image pixel format is Format1bppIndexed, returns the raster bytes of the original.
        /// If the image is not Format1bppIndexed, returns the raster bytes of the image converted to bitonal.
        /// </summary>
        /// <param name="img">The original image</param>
        /// <returns>Array of bytes</returns>
        public static byte[] GetImageRasterBytes(Bitmap img)
        {
            Rectangle srcRect = new Rectangle(0, 0, img.Width, img.Height);
            Bitmap bmp = img;
            try
            {
                byte[] raster;
                // A Format1bppIndexed input is read directly. Any other format is thresholded into
                // a new 1bpp bitmap first.
                if (img.PixelFormat != PixelFormat.Format1bppIndexed)
                {
                    //convert to bitonal
                    bmp = convertToBitonal(img);
                }

                var bitmapData = bmp.LockBits(srcRect, ImageLockMode.ReadOnly, PixelFormat.Format1bppIndexed);

                raster = new byte[bitmapData.Stride * bitmapData.Height];
                Marshal.Copy(bitmapData.Scan0, raster, 0, raster.Length);
                bmp.UnlockBits(bitmapData);
                return raster;
            }
            finally
            {
                // Only a bitmap created here is disposed. The caller's image is always left open.
                if (bmp != img)
                {
                    bmp.Dispose();
                }
            }
        }




        private static byte[] getImageRasterBytes(Bitmap bmp, PixelFormat format)
        {
            Rectangle r = new Rectangle(0, 0, bmp.Width, bmp.Height);
            byte[] bits = null;
            try
            {
                BitmapData bd = bmp.LockBits(r, ImageLockMode.ReadWrite, format);
                bits = new byte[bd.Stride * bd.Height];
                System.Runtime.InteropServices.Marshal.Copy(bd.Scan0, bits, 0, bits.Length);
                bmp.UnlockBits(bd);
            }
            catch
            {
                return null;
            }
            return bits;
        }





        /// <summary>
        /// convert a bitmap to a bitonal bitmap using our own simple algorithm
        /// </summary>
        /// <param name="original">original bitmap</param>
        /// <returns>the converted bitmap</returns>
        private static Bitmap convertToBitonal(Bitmap original)
        {
            int stride; // bytes per line
            byte[] sourceBuffer = extractBytes(original, out stride);

            // Create destination bitmap
            Bitmap destination = new Bitmap(original.Width, original.Height, PixelFormat.Format1bppIndexed);
            // The source DPI is kept so that the X and Y resolution tags written later match the
            // input.
            destination.SetResolution(original.HorizontalResolution, original.VerticalResolution);
            BitmapData bitmapData = destination.LockBits(
                                        new Rectangle(0, 0, destination.Width, destination.Height),
                                        ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            int destinationSize = bitmapData.Stride * bitmapData.Height; // byte per line * number of lines
            byte[] destinationBuffer = new byte[destinationSize];

            int sourceIndex = 0;
            int destinationIndex = 0;
            byte pixelValue = 0;
            int bit = 128;

            int bitmapHeight = destination.Height;
            int bitmapWidth = destination.Width;
            int threshold = 500;
            for (int y = 0; y < bitmapHeight; y++)
            {
                sourceIndex = y * stride;
                destinationIndex = y * bitmapData.Stride;
                pixelValue = 0;
                // Bits are packed MSB first, so the first pixel of each line lands in bit 0x80.
                // This matches the FILLORDER MSB2LSB tag written for the TIFF.
                bit = 0x80;
                for (int x = 0; x < bitmapWidth; x++)
                {
                    // This sums the blue, green and red bytes (0 to 2) of each 4-byte pixel and sets
                    // the bit when the sum is above 500. For example, 200+200+200=600 sets it, while
                    // 150+150+150=450 leaves it clear.
                    if (sourceBuffer[sourceIndex] + sourceBuffer[sourceIndex + 1] + sourceBuffer[sourceIndex + 2] > threshold)
                    {
                        pixelValue += (byte)bit;
                    }

                    if (bit == 1) // last pixel in byte
                    {
                        destinationBuffer[destinationIndex] = pixelValue;
                        destinationIndex++;
                        pixelValue = 0;
                        bit = 0x80;
                    }
                    else
                    {
                        bit >>= 1;
                    }
                    sourceIndex += 4;
                }

                // add the last byte of the line
                if (bit != 0x80)
                {
                    destinationBuffer[destinationIndex] = pixelValue;
                }
            }
            Marshal.Copy(destinationBuffer, 0, bitmapData.Scan0, destinationSize);
            destination.UnlockBits(bitmapData);

            return destination;
        }



        /// <summary>
        /// extract the raster bytes from a bitmap.
        /// The bitmap is converted to Format32bppArgb if needed
        /// </summary>
        /// <param name="original">original bitmap</param>
        /// <param name="stride">bytes per scanline (out parameter)</param>
        /// <returns>array of bytes</returns>
        private static byte[] extractBytes(Bitmap original, out int stride)
        {
            Bitmap bmp = null;
            try
            {
                // The bitmap is redrawn to 32bpp ARGB so that every pixel is read as 4 bytes.
                // Copying the source resolution keeps DrawImageUnscaled at one source pixel per
                // destination pixel.
                if (original.PixelFormat != PixelFormat.Format32bppArgb)
                {
                    // convert the source image to 32bits per pixel
                    bmp = new Bitmap(original.Width, original.Height, PixelFormat.Format32bppArgb);
                    bmp.SetResolution(original.HorizontalResolution, original.VerticalResolution);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.DrawImageUnscaled(original, 0, 0);
                    }
                }
                else
                {
                    bmp = original;
                }

                Rectangle bRectSrc = new Rectangle(0, 0, bmp.Width, bmp.Height);
                BitmapData bitmapData = bmp.LockBits(bRectSrc, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                var bitmapSize = bitmapData.Stride * bitmapData.Height;
                var buffer = new byte[bitmapSize];
                Marshal.Copy(bitmapData.Scan0, buffer, 0, bitmapSize);
                bmp.UnlockBits(bitmapData);
                stride = bitmapData.Stride;
                return buffer;
            }
            finally
            {
                // The temporary 32bpp copy is freed here, but the caller's original never is.
                if (bmp != original)
                {
                    bmp.Dispose();
                }
            }
        }






        /// <summary>
        /// RGBからCMYK(パーセント)へ変換
        /// </summary>
        /// <param name="R"></param>
        /// <param name="G"></param>
        /// <param name="B"></param>
        /// <param name="C"></param>
        /// <param name="M"></param>
        /// <param name="Y"></param>
        /// <param name="K"></param>
        /// <returns></returns>
        public static byte[] RGB2CMYK(byte R, byte G, byte B, byte C, byte M, byte Y, byte K)
        {
            byte[] bytaCMYK = new byte[4] { 0, 0, 0, 0 };

            // Each of c, m and y is the inverted channel in the range 0..1, and k is their
            // minimum.
            float c = 1 - (float)R / 255;
            float m = 1 - (float)G / 255;
            float y = 1 - (float)B / 255;

            float k = 1;
            if (c < k) k = c;
            if (m < k) k = m;
            if (y < k) k = y;
            // Pure black gives k == 1. The C, M and Y values are forced to 0 here so the divisions
            // below never divide by zero.
            if (k == 1)
            {
                c = 0;
                m = 0;
                y = 0;
            }
            else
            {
                c = (c - k) / (1 - k);
                m = (m - k) / (1 - k);
                y = (y - k) / (1 - k);
            }

            float cyan = c;
            float magenta = m;
            float yellow = y;
            float black = k;


            // The result is a percentage from 0 to 100, truncated and stored in C, M, Y, K order,
            // which matches the _def_Color indices. For example, R=255, G=128, B=0 gives {0, 49,
            // 100, 0}, and black gives {0, 0, 0, 100}.
            bytaCMYK[0] = (byte)(cyan * 100);
            bytaCMYK[1] = (byte)(magenta * 100);
            bytaCMYK[2] = (byte)(yellow * 100);
            bytaCMYK[3] = (byte)(black * 100);

            return bytaCMYK;

        }






        /// <summary>
        /// Convert->Colorprofile->変換
        /// ・ 通常の変換でＲＧＢ⇒ＣＭＹＫの時の黒がリッチ黒になるとCMY位置ず黒に変換されてしまう
        /// </summary>
        /// <param name="in_Bitmap"></param>
        /// <param name="in_FileName"></param>
        /// <returns></returns>
        public static bool conversionBitmapToCMYK(System.Drawing.Bitmap in_Bitmap, string in_FileName)
        {
            BitmapSource sprite = ConvertBitmap(in_Bitmap);
            BitmapFrame srcFrame = BitmapFrame.Create(sprite);
            // When the frame carries no embedded profile, the source is treated as plain Rgb24.
            System.Windows.Media.ColorContext srcContext = (srcFrame.ColorContexts != null) ?
                    srcFrame.ColorContexts[0] : new System.Windows.Media.ColorContext(System.Windows.Media.PixelFormats.Rgb24);

            // ショートカットCMYK
            System.Windows.Media.ColorContext cmykContext = null;
            // If the CMYK profile cannot be loaded, the method returns false before any output
            // file is created.
            try
            {
                cmykContext = new System.Windows.Media.ColorContext(
                    new Uri(comm._colorProfilesFolder + @"\" + comm._colorProfiles_CoatedFOGRA39, UriKind.Absolute));
            }
            catch
            {
                cmykContext = null;
                return false;
            }
            // The profile-based conversion is chosen because converting plain RGB black to CMYK
            // turns it into rich black, as the summary above explains.
            System.Windows.Media.Imaging.ColorConvertedBitmap convBmp = new System.Windows.Media.Imaging.ColorConvertedBitmap(
                sprite, srcContext, cmykContext, System.Windows.Media.PixelFormats.Cmyk32);

            BitmapEncoder enc = new System.Windows.Media.Imaging.TiffBitmapEncoder { Compression = TiffCompressOption.Zip };
            // FileMode.Create replaces any existing file with the same name.
            System.IO.FileStream stream = new FileStream(
                in_FileName
                , FileMode.Create
                , FileAccess.Write
                , FileShare.Write);
            enc.Frames.Add(BitmapFrame.Create(convBmp));
            enc.Save(stream);
            stream.Close();

            return true;
        }





        public static System.Windows.Media.Imaging.BitmapSource ConvertBitmap(System.Drawing.Bitmap source)
        {
            // Int32Rect.Empty takes the whole bitmap. The source is built from a GDI bitmap handle
            // made from the input.
            IntPtr hBitmap = source.GetHbitmap();
            try
            {
                return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                              hBitmap,
                              IntPtr.Zero,
                              System.Windows.Int32Rect.Empty,
                              System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }

        }

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);




        public static Bitmap BitmapFromSource(BitmapSource bitmapsource)
        {
            Bitmap bitmap;
            using (var outStream = new MemoryStream())
            {
                BitmapEncoder enc = new BmpBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(bitmapsource));
                enc.Save(outStream);
                using (var tmp = new System.Drawing.Bitmap(outStream))
                {
                    bitmap = new System.Drawing.Bitmap(tmp);
                }
            }
            return bitmap;
        }





        //単色CMYKであるか判別
        public static bool isFixedCMYK(System.Drawing.Color in_color)
        {
            //Black
            if (in_color.R == 0 && in_color.G == 0 && in_color.B == 0) return true;
            //White
            if (in_color.R == 255 && in_color.G == 255 && in_color.B == 255) return true;
            //R
            if (in_color.R == 255 && in_color.G == 0 && in_color.B == 0) return true;
            //G
            if (in_color.R == 0 && in_color.G == 255 && in_color.B == 0) return true;
            //B
            if (in_color.R == 0 && in_color.G == 0 && in_color.B == 255) return true;
            //Y
            if (in_color.R == 255 && in_color.G == 255 && in_color.B == 0) return true;
            //C
            if (in_color.R == 0 && in_color.G == 255 && in_color.B == 255) return true;
            //M
            if (in_color.R == 255 && in_color.G == 0 && in_color.B == 255) return true;


            return false;
        }





    }
}
