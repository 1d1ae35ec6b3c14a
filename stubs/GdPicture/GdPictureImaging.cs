// Stand-in for the GdPicture imaging library: only the GdPictureImaging members the parts call,
// written on System.Drawing. Images live in memory under an id; no image is ever released.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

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
            Bitmap src = _images[id];
            Replace(id, w, h, src.PixelFormat, Color.Transparent, new Rectangle(0, 0, w, h), m);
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

        /// <summary>Turns the image into 24-bit RGB; transparent parts become black.</summary>
        public void ConvertTo24BppRGB(int id)
        {
            if (!_images.ContainsKey(id))
                return;
            Bitmap src = _images[id];
            Replace(id, src.Width, src.Height, PixelFormat.Format24bppRgb, Color.Black,
                new Rectangle(0, 0, src.Width, src.Height), InterpolationMode.NearestNeighbor);
        }

        /// <summary>Writes the image as a .bmp file at path, taken as given.</summary>
        public void SaveAsBMP(int id, string path)
        {
            if (!_images.ContainsKey(id))
                return;
            using (MemoryStream ms = new MemoryStream())
            {
                _images[id].Save(ms, ImageFormat.Bmp);
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        /// <summary>Rotates and/or flips the image in place.</summary>
        public void Rotate(int id, RotateFlipType t)
        {
            if (_images.ContainsKey(id))
                _images[id].RotateFlip(t);
        }

        private void AddBorder(int id, int left, int right, int top, int bottom, Color c)
        {
            if (!_images.ContainsKey(id) || left < 0 || right < 0 || top < 0 || bottom < 0)
                return;
            Bitmap src = _images[id];
            Replace(id, src.Width + left + right, src.Height + top + bottom, src.PixelFormat, c,
                new Rectangle(left, top, src.Width, src.Height), InterpolationMode.NearestNeighbor);
        }

        // Draws the image into a new w×h bitmap of the given format, filled with back first, and
        // puts it in the old one's place.
        private void Replace(int id, int w, int h, PixelFormat format, Color back, Rectangle dest, InterpolationMode m)
        {
            Bitmap src = _images[id];
            if (format != PixelFormat.Format24bppRgb)
                format = PixelFormat.Format32bppArgb;
            Bitmap dst = new Bitmap(w, h, format);
            using (Graphics g = Graphics.FromImage(dst))
            using (ImageAttributes wrap = new ImageAttributes())
            {
                g.Clear(back);
                g.InterpolationMode = m;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                wrap.SetWrapMode(WrapMode.TileFlipXY);
                g.DrawImage(src, dest, 0, 0, src.Width, src.Height, GraphicsUnit.Pixel, wrap);
            }
            src.Dispose();
            _images[id] = dst;
        }
    }
}

namespace GdPicture14
{
    /// <summary>Placeholder: the parts only write <c>using GdPicture14;</c>.</summary>
    public class Placeholder { }
}
