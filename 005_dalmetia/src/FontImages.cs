/*
 * Loads one icon font from disk into a private collection, extracting it from an embedded resource
 * on first run, and renders single glyphs of it as bitmaps or icons. The static constructor
 * prebuilds 71 fonts from 8pt to 43pt in 0.5pt steps. GetFont maps a pixel size onto one of these
 * prebuilt fonts. GetImage draws the glyph for a FontIcons value with that font, and GetIcon
 * passes the bitmap to ToIcon to turn it into an Icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using dalmetia.Structs;

namespace dalmetia
{
    /// <summary>
    /// 字体ico集合
    /// </summary>
    public abstract class FontImages
    {
        /// <summary>
        /// Holds the single font file added in the static constructor; the class only ever reads
        /// Families[0] from it.
        /// </summary>
        private static readonly PrivateFontCollection _fontCollection;
        /// <summary>
        /// Prebuilt fonts keyed by point size formatted with GetText(10264); GetFont must build its
        /// lookup key with the same format, or the indexer throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Font> _fonts;
        private static readonly Dictionary<string, Font> _fontCache;
        /// <summary>
        /// Remembers the clamped point size computed for each requested pixel size, so the rounding
        /// runs once per distinct size; all access goes through the lock in GetFont.
        /// </summary>
        private static Dictionary<int, float> _sizeCache;

        /// <summary>
        /// 构造函数
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        static FontImages()
        {
            string assemblyDir;
            string strFileName;
            float size;

            _fontCollection = new PrivateFontCollection();
            _fonts = new Dictionary<string, Font>();
            _fontCache = new Dictionary<string, Font>();
            _sizeCache = new Dictionary<int, float>();

            // The font file is placed in the folder of the assembly's code base, after the text
            // returned by StopClass(10108) is removed from that path.
            assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase.Replace(PrototypeStructStruct.StopClass(10108), ""));
            string fontDir = Path.Combine(assemblyDir, GetText(10128));
            if (!Directory.Exists(fontDir))
            {
                Directory.CreateDirectory(fontDir);
            }

            strFileName = Path.Combine(assemblyDir, GetText(10148));
            // The embedded resource is copied out only when the file is missing, so a file already
            // at this path is reused as is; any exception here escapes the static constructor and
            // surfaces as TypeInitializationException on first use of the class.
            if (!File.Exists(strFileName))
            {
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(PrototypeStructStruct.StopClass(10200));
                FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
                stream.CopyTo(fs);
                fs.Close();
                stream.Close();
            }
            _fontCollection.AddFontFile(strFileName);

            //构建统一大小的字体
            size = 8f;
            // i runs from 0 through 70 inclusive, which gives 71 fonts (8, 8.5, … 43pt); GetFont
            // clamps its sizes to exactly this range, so every key it builds exists.
            for (int i = 0; i <= 70; i++)
            {
                _fonts.Add(size.ToString(GetText(10264)), new Font(_fontCollection.Families[0], size, FontStyle.Regular, GraphicsUnit.Point));
                size += 0.5f;
            }
        }

        /// <summary>
        /// FontAwesome 字体
        /// </summary>
        public static FontFamily FontAwesome
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _fontCollection.Families[0];
            }
        }

        /// <summary>
        /// ElegantIcons 字体
        /// </summary>
        public static FontFamily ElegantIcons
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }


        //根据预置枚举返回图标
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Icon GetIcon(FontIcons icon, int pixelSize = 32, Color? foreColor = null,
            Color? backColor = null)
        {
            // ToIcon disposes the bitmap from GetImage after taking its icon handle, so no bitmap
            // is left to the caller.
            return ToIcon(GetImage(icon, pixelSize, foreColor, backColor), pixelSize);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap GetImage(FontIcons icon, int pixelSize = 32,
            Color? foreColor = null, Color? backColor = null)
        {
            // The bitmap is square, with pixelSize as its side; the default foreground is white,
            // and the caller owns and must dispose the returned bitmap.
            Font font = GetFont(pixelSize);
            Size size = MeasureSize(icon, font, pixelSize);
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            Graphics graphics = Graphics.FromImage(bmp);

            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            SolidBrush brush = new SolidBrush(foreColor == null ? Color.White : foreColor.Value);

            StringFormat format = new StringFormat(StringFormatFlags.NoClip)
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            if (backColor != null)
            {
                using (SolidBrush back = new SolidBrush(backColor.Value))
                {
                    // The circle is inset 4px on each side; for pixelSize 32 it starts at (4,4)
                    // and is 24×24.
                    graphics.FillEllipse(back, 4, 4, size.Width - 8, size.Height - 8);
                }
            }
            // The enum value is cast to char, so its numeric value is the code point of the glyph
            // drawn; the centre alignments place the glyph on the bitmap midpoint.
            graphics.DrawString(((char)icon).ToString(), font, brush, size.Width / 2, size.Height / 2, format);
            graphics.Dispose();
            brush.Dispose();
            format.Dispose();
            return bmp;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Size MeasureSize(FontIcons icon, object font, object pixelSize)
        {
            // The result depends only on pixelSize, as a square; the icon and font arguments are
            // not used.
            int length = Convert.ToInt32(pixelSize);
            return new Size(length, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Icon ToIcon(object image, int pixelSize)
        {
            using (Bitmap bmp = (Bitmap)image)
            {
                // Non-square input is centred on a square canvas first; for example, 20×32 gives
                // val 32 and is drawn at (6,0).
                if (bmp.Width != bmp.Height)
                {
                    int val = Math.Max(bmp.Width, bmp.Height);
                    Bitmap bmp2 = new Bitmap(val, val);
                    Graphics graphics = Graphics.FromImage(bmp2);
                    graphics.DrawImage(bmp, (val - bmp.Width) / 2, (val - bmp.Height) / 2);
                    graphics.Dispose();
                    return Icon.FromHandle(bmp2.GetHicon());
                }
                return Icon.FromHandle(bmp.GetHicon());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Font GetFont(int pixelSize)
        {
            float size;
            // The lock serialises use of the dictionary; _fonts is read without a lock because
            // only the static constructor writes to it.
            lock (_sizeCache)
            {
                if (!_sizeCache.TryGetValue(pixelSize, out size))
                {
                    // Pixels are converted to points (×0.75) and rounded to the nearest half
                    // point: 32px becomes 48/2 = 24pt, and 13px becomes 19.5, which rounds to 20,
                    // giving 10pt; results are then clamped to 8–43pt.
                    size = (float)Math.Round(pixelSize * 0.75 * 2, MidpointRounding.AwayFromZero) / 2f;
                    size = Math.Max(8f, Math.Min(43f, size));
                    _sizeCache[pixelSize] = size;
                }
            }
            return _fonts[size.ToString(GetText(10264))];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetText(int configmax) => PrototypeStructStruct.StopClass(configmax);
    }
}
