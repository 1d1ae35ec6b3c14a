// Stand-in for the pic_resize image converter: scales a picture for the meter and writes a
// preview .bmp and the meter's .bin, and turns such a .bin back into a .bmp. Written on
// System.Drawing from what the parts' own splash code writes (see 032 splash.cs convert565,
// getcolour and makestring).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace pic_resize
{
    public class Resize
    {
        // The 40-byte header the parts put before the pixels, as written for 320×240: file length
        // at 0 and pixel bytes at 18 (4 bytes each, low byte first), width at 10 and 38, height at
        // 12 (2 bytes each). Those slots are filled in for each picture; the rest is kept.
        private static readonly byte[] BinHeader =
        {
            0x28, 0x58, 0x02, 0x00, 0x03, 0x00, 0x01, 0x10, 0x00, 0x00, 0x40, 0x01, 0xf0, 0x00, 0x00, 0x00,
            0x01, 0x00, 0x00, 0x58, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x26, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x40, 0x01
        };

        /// <summary>
        /// Fits the picture in src inside w×h (never enlarged, centred on black, as the parts'
        /// splash pages do), writes it as a .bmp to bmpOut and as the meter's .bin to binOut.
        /// False when the picture can't be read or a file can't be written. tempDir is not
        /// needed. The previews are 32-bit: libgdiplus draws a 24-bit picture shown at its own
        /// size as black.
        /// </summary>
        public bool resizePic(string src, int w, int h, string bmpOut, string binOut, string tempDir)
        {
            if (w <= 0 || h <= 0)
                return false;
            try
            {
                using (Bitmap pic = Fit(Load(src), w, h))
                {
                    SaveBmp(pic, bmpOut);
                    File.WriteAllBytes(binOut, ToBin(pic));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a .bin written by resizePic (or the parts) for a w×h picture and writes it as a
        /// .bmp to bmpOut. False when the file is missing, too short or can't be written.
        /// tempDir is not needed.
        /// </summary>
        public bool makebmp(string binIn, string bmpOut, string tempDir, int w, int h)
        {
            if (w <= 0 || h <= 0)
                return false;
            try
            {
                byte[] bin = File.ReadAllBytes(binIn);
                if (bin.Length < BinHeader.Length + w * h * 2)
                    return false;
                using (Bitmap pic = new Bitmap(w, h, PixelFormat.Format32bppRgb))
                {
                    int pos = BinHeader.Length;
                    for (int y = 0; y < h; y++)
                    {
                        for (int x = 0; x < w; x++)
                        {
                            int v = (bin[pos] << 8) | bin[pos + 1];
                            pos += 2;
                            int r = (v >> 11) & 0x1f;
                            int g = (v >> 5) & 0x3f;
                            int b = v & 0x1f;
                            pic.SetPixel(x, y, Color.FromArgb((r << 3) | (r >> 2), (g << 2) | (g >> 4), (b << 3) | (b >> 2)));
                        }
                    }
                    SaveBmp(pic, bmpOut);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Loads a copy of the picture, so the file stays unlocked.
        private static Bitmap Load(string path)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }

        // Scales by the smallest factor that makes the picture fit w×h (1 when it already
        // fits), rounds the size as Convert.ToInt16 does and centres it on black; an odd margin
        // puts the extra pixel on the right or at the bottom. Disposes pic.
        private static Bitmap Fit(Bitmap pic, int w, int h)
        {
            using (pic)
            {
                double f = Math.Max(1, Math.Max((double)pic.Width / w, (double)pic.Height / h));
                int nw = Math.Min(w, Math.Max(1, (int)Math.Round(pic.Width / f)));
                int nh = Math.Min(h, Math.Max(1, (int)Math.Round(pic.Height / f)));
                Bitmap dst = new Bitmap(w, h, PixelFormat.Format32bppRgb);
                using (Graphics g = Graphics.FromImage(dst))
                using (ImageAttributes wrap = new ImageAttributes())
                {
                    g.Clear(Color.Black);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    wrap.SetWrapMode(WrapMode.TileFlipXY);
                    Rectangle dest = new Rectangle((w - nw) / 2, (h - nh) / 2, nw, nh);
                    g.DrawImage(pic, dest, 0, 0, pic.Width, pic.Height, GraphicsUnit.Pixel, wrap);
                }
                return dst;
            }
        }

        // The meter's file: the 40-byte header, then the rows from the top of the picture down,
        // each pixel as 5-6-5 bits of red, green and blue, high byte first.
        private static byte[] ToBin(Bitmap pic)
        {
            int w = pic.Width;
            int h = pic.Height;
            int size = w * h * 2;
            byte[] bin = new byte[BinHeader.Length + size];
            BinHeader.CopyTo(bin, 0);
            Put(bin, 0, bin.Length, 4);
            Put(bin, 10, w, 2);
            Put(bin, 12, h, 2);
            Put(bin, 18, size, 4);
            Put(bin, 38, w, 2);
            int pos = BinHeader.Length;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    Color c = pic.GetPixel(x, y);
                    int v = ((c.R >> 3) << 11) | ((c.G >> 2) << 5) | (c.B >> 3);
                    bin[pos++] = (byte)(v >> 8);
                    bin[pos++] = (byte)v;
                }
            }
            return bin;
        }

        // Writes value into count bytes at pos, low byte first.
        private static void Put(byte[] bin, int pos, int value, int count)
        {
            for (int i = 0; i < count; i++)
                bin[pos + i] = (byte)(value >> (8 * i));
        }

        private static void SaveBmp(Bitmap pic, string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                pic.Save(ms, ImageFormat.Bmp);
                File.WriteAllBytes(path, ms.ToArray());
            }
        }
    }
}
