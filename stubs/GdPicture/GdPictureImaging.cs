// Stand-in for the GdPicture imaging library: only the GdPictureImaging members the parts call,
// written on System.Drawing. Images live in memory under an id as 32-bit ARGB bitmaps; no image is
// ever released.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace GdPicture
{
    public class GdPictureImaging
    {
        private readonly Dictionary<int, Bitmap> _images = new Dictionary<int, Bitmap>();
        private int _lastId;
        private string _licenseKey;

        /// <summary>Keeps the key; nothing is checked.</summary>
        public void SetLicenseNumber(string key)
        {
            _licenseKey = key;
        }

        /// <summary>Loads a copy of the file, so the file stays unlocked. Returns the new image id, or 0 when the file can't be read.</summary>
        public int CreateGdPictureImageFromFile(string path)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                using (Image img = Image.FromStream(ms))
                {
                    _lastId++;
                    _images[_lastId] = new Bitmap(img);
                    return _lastId;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>Width in pixels, or 0 for an unknown id.</summary>
        public int GetWidth(int id)
        {
            return _images.ContainsKey(id) ? _images[id].Width : 0;
        }

        /// <summary>Height in pixels, or 0 for an unknown id.</summary>
        public int GetHeight(int id)
        {
            return _images.ContainsKey(id) ? _images[id].Height : 0;
        }

        /// <summary>Scales the image to w×h with the given interpolation.</summary>
        public void Resize(int id, int w, int h, InterpolationMode m)
        {
            if (!_images.ContainsKey(id) || w <= 0 || h <= 0)
                return;
            Replace(id, w, h, Color.Transparent, new Rectangle(0, 0, w, h), m);
        }

        /// <summary>Adds px columns of colour c on the left.</summary>
        public void AddBorderLeft(int id, int px, Color c)
        {
            AddBorder(id, px, 0, 0, 0, c);
        }

        /// <summary>Adds px columns of colour c on the right.</summary>
        public void AddBorderRight(int id, int px, Color c)
        {
            AddBorder(id, 0, px, 0, 0, c);
        }

        /// <summary>Adds px rows of colour c at the top.</summary>
        public void AddBorderTop(int id, int px, Color c)
        {
            AddBorder(id, 0, 0, px, 0, c);
        }

        /// <summary>Adds px rows of colour c at the bottom.</summary>
        public void AddBorderBottom(int id, int px, Color c)
        {
            AddBorder(id, 0, 0, 0, px, c);
        }

        /// <summary>Drops transparency: the image is laid on black, as 24-bit RGB has no alpha.</summary>
        public void ConvertTo24BppRGB(int id)
        {
            if (!_images.ContainsKey(id))
                return;
            Bitmap src = _images[id];
            Replace(id, src.Width, src.Height, Color.Black, new Rectangle(0, 0, src.Width, src.Height), InterpolationMode.NearestNeighbor);
        }

        /// <summary>Writes the image as a 24-bit .bmp file (transparent parts black) at path, taken as given.</summary>
        public void SaveAsBMP(int id, string path)
        {
            if (!_images.ContainsKey(id))
                return;
            Bitmap src = _images[id];
            using (Bitmap rgb = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb))
            using (MemoryStream ms = new MemoryStream())
            {
                Draw(src, rgb, Color.Black, new Rectangle(0, 0, src.Width, src.Height), InterpolationMode.NearestNeighbor);
                rgb.Save(ms, ImageFormat.Bmp);
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        /// <summary>Rotates and/or flips the image.</summary>
        public void Rotate(int id, RotateFlipType t)
        {
            if (!_images.ContainsKey(id))
                return;
            // libgdiplus turns a bitmap's pixels but not the drawing surface it already made for
            // it (later draws read freed memory), so the turn is made on a fresh copy.
            Bitmap src = _images[id];
            Rectangle all = new Rectangle(0, 0, src.Width, src.Height);
            Bitmap dst = new Bitmap(src.Width, src.Height, PixelFormat.Format32bppArgb);
            BitmapData from = src.LockBits(all, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData to = dst.LockBits(all, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[from.Stride * from.Height];
            Marshal.Copy(from.Scan0, pixels, 0, pixels.Length);
            Marshal.Copy(pixels, 0, to.Scan0, pixels.Length);
            src.UnlockBits(from);
            dst.UnlockBits(to);
            dst.RotateFlip(t);
            src.Dispose();
            _images[id] = dst;
        }

        private void AddBorder(int id, int left, int right, int top, int bottom, Color c)
        {
            if (!_images.ContainsKey(id) || left < 0 || right < 0 || top < 0 || bottom < 0)
                return;
            Bitmap src = _images[id];
            Replace(id, src.Width + left + right, src.Height + top + bottom, c,
                new Rectangle(left, top, src.Width, src.Height), InterpolationMode.NearestNeighbor);
        }

        // Puts a new w×h bitmap in the image's place: back, with the old image drawn on it at dest.
        private void Replace(int id, int w, int h, Color back, Rectangle dest, InterpolationMode m)
        {
            Bitmap src = _images[id];
            Bitmap dst = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            Draw(src, dst, back, dest, m);
            src.Dispose();
            _images[id] = dst;
        }

        private static void Draw(Bitmap src, Bitmap dst, Color back, Rectangle dest, InterpolationMode m)
        {
            using (Graphics g = Graphics.FromImage(dst))
            using (ImageAttributes wrap = new ImageAttributes())
            {
                g.Clear(back);
                g.InterpolationMode = m;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                wrap.SetWrapMode(WrapMode.TileFlipXY);
                g.DrawImage(src, dest, 0, 0, src.Width, src.Height, GraphicsUnit.Pixel, wrap);
            }
        }
    }
}

namespace GdPicture14
{
    /// <summary>Placeholder: the parts only write <c>using GdPicture14;</c>.</summary>
    public class Placeholder { }
}
