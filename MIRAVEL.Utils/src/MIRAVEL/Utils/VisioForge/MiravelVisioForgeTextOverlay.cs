/*
 * Draws text from ITextStorage objects onto a bitmap, saves it as a BMP in the application's temp
 * folder, and has a VisioForge effect filter show that file as a graphical logo over the video.
 * UpdateText drives it from a seconds counter. At second 0 it shows the before-inspection text,
 * and on any second with a damage-list entry that has text it redraws the bitmap from that entry
 * and re-adds the effect. The drawing objects exist only after BitmapInit runs with both
 * dimensions non-zero.
 */
using DirectShowLib;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Utils.ZalteRen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;

namespace MIRAVEL.Utils.VisioForge
{
    public class MiravelVisioForgeTextOverlay : miravelFilterInOut
    {
        private const string IMAGEFILE = "VideoOverlay.bmp";
        private const double FONTSIZEDIVIDER = 26;
        private System.Drawing.Bitmap m_Bitmap;
        private System.Drawing.Graphics m_Graphics;
        private SolidBrush m_TextBrush;
        private readonly Color m_BackgroundColor = Color.Black;
        private readonly Color m_TextColor = Color.DodgerBlue;
        private string m_Path;
        private Font m_TextFont;
        private readonly IVFEffects45 m_SourceEffects;
        private readonly IVFEffectsPro m_SourceEffectsPro;
        private VFVideoEffectSimple m_Effect;
        private int m_VideoWidth;
        private int m_VideoHeight;
        private bool m_ShowBeforeInspection;
        private long m_LastPosition;
        public List<Tuple<int, ITextStorage>> TextStorageDamageList { get; set; }
        public ITextStorage TextStorageBeforeInspection { get; set; }
        public ITextStorage TextStorageDuringInspection { get; set; }
        public int VideoWidth
        {
            get { return this.m_VideoWidth; }
            // A value of 0 falls back to 720 wide; VideoHeight does the same with 576.
            set { this.m_VideoWidth = value == 0 ? 720 : value; }
        }
        public int VideoHeight
        {
            get { return this.m_VideoHeight; }
            set { this.m_VideoHeight = value == 0 ? 576 : value; }
        }

        public MiravelVisioForgeTextOverlay(int aXpos, int aYPos)
        {
            m_Path = MIRAVELApplication.Instance.TempPath;
            // Adding the trailing separator makes m_Path + IMAGEFILE name a file inside the temp
            // folder.
            if (!m_Path.EndsWith(Path.DirectorySeparatorChar.ToString())) this.m_Path += Path.DirectorySeparatorChar.ToString();

            try
            {
                BaseFilter = (IBaseFilter)new VisioForgeEffectFilter();
                m_SourceEffectsPro = (IVFEffectsPro)BaseFilter;
                m_SourceEffects = (IVFEffects45)BaseFilter;

                if (m_SourceEffectsPro != null && m_SourceEffects != null)
                {
                    this.BitmapInit();

                    // ID 1 is the one UpdateText later removes with remove_effect(1), so the two
                    // values must match.
                    m_Effect = CreateOneTextEffect(1);
                    m_SourceEffectsPro.set_enabled(true, false, false, false);

                    this.m_Effect.Enabled = true;
                }

                // Set only once the filter has been created.
                this.m_IsValid = true;
            }
            catch
            {
                // Any exception while creating or casting the filter lands here, so m_IsValid
                // stays unset and the reason is kept in the error string.
                this.m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        public void BitmapInit()
        {
            // If either dimension is still 0, nothing is created and the graphics, font and brush
            // used for drawing stay null.
            if (this.m_VideoWidth != 0 && this.m_VideoHeight != 0)
            {
                this.m_Bitmap = new Bitmap(m_VideoWidth, m_VideoHeight, PixelFormat.Format24bppRgb);
                this.m_Graphics = Graphics.FromImage(this.m_Bitmap);
                this.m_Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixel;

                m_TextFont = new Font("Arial", GetFontSize(), FontStyle.Bold, GraphicsUnit.Pixel);
                m_TextBrush = new SolidBrush(this.m_TextColor);
            }
        }

        public int GetFontSize()
        {
            // A height of 576 gives 576 / 26 = 22.15, which rounds to a 22-pixel font.
            return (int)Math.Round(this.m_VideoHeight / FONTSIZEDIVIDER);
        }

        public void UpdateText(long aSecond)
        {
            // The before-inspection bitmap is rebuilt and the effect re-added only at second 0;
            // later seconds without a damage entry leave the current overlay as it is.
            if(aSecond == 0)
            {
                this.m_ShowBeforeInspection = true;

                this.ClearBitmap();
                this.GenerateTextBitmap(this.TextStorageBeforeInspection);
                this.m_SourceEffects.remove_effect(1);
                this.m_Effect.GraphicalLogo.Filename = m_Path + IMAGEFILE;
                this.m_SourceEffects.add_effect(this.m_Effect);
            }

            if (this.TextStorageDamageList != null)
            {
                // Later entries with the same second are ignored, and a second without any entry
                // yields null, which keeps the current overlay.
                ITextStorage tss = this.TextStorageDamageList
                    .FindAll(x => x.Item1 == aSecond)          // Get all matching time-based damage entries for this second
                    .Select(y => y.Item2)                      // Extract the text storage object from each matched tuple
                    .FirstOrDefault();                         // Returns the first match

                if (tss != null && tss.OverlayText.Count > 0)
                {
                    this.GenerateTextBitmap(tss);

                    // Unlike the second-0 path, this clears every effect. X is set to 0 here and
                    // never reset, so any later overlay on this same effect also starts at the
                    // left edge.
                    m_SourceEffects.clear_effects();
                    m_Effect.GraphicalLogo.Filename = m_Path + IMAGEFILE;
                    m_Effect.GraphicalLogo.X = 0;
                    m_SourceEffects.add_effect(m_Effect);
                    m_Effect.Enabled = true;

                    this.m_LastPosition = aSecond;
                    this.m_ShowBeforeInspection = false;
                }
            }
        }

        private void ClearBitmap()
        {
            this.m_Graphics.Clear(m_BackgroundColor);
        }

        private void GenerateTextBitmap(ITextStorage aTextStorage)
        {
            // A null storage draws and saves nothing, so the file keeps whatever was saved last.
            if (aTextStorage != null)
            {
                this.ClearBitmap();

                foreach (EdeText edeText in aTextStorage.OverlayText)
                {
                    // Text is placed on an even grid: a width of 720 with 4 columns gives
                    // 180-pixel cells, so column 2 starts at x 360; a ColumnCount or RowCount of 0
                    // throws DivideByZeroException.
                    int x = (m_VideoWidth / aTextStorage.ColumnCount) * edeText.Column;
                    int y = (m_VideoHeight / aTextStorage.RowCount) * edeText.Row;

                    this.m_Graphics.DrawString(edeText.Text, this.m_TextFont, this.m_TextBrush, x, y);
                }

                this.m_Graphics.Flush();
                // Each call overwrites the same path that is assigned to GraphicalLogo.Filename.
                this.m_Bitmap.Save(this.m_Path + IMAGEFILE, ImageFormat.Bmp);
            }
        }

        private VFVideoEffectSimple CreateOneTextEffect(int aId)
        {
            // Places the logo at 10,10 without a color key; aId becomes the ID that remove_effect
            // matches.
            VFVideoEffectSimple simple = new VFVideoEffectSimple();

            simple.ID = aId;
            simple.Type = 1;
            simple.GraphicalLogo.X = 10;
            simple.GraphicalLogo.Y = 10;
            simple.GraphicalLogo.ColorKey = 0;
            simple.GraphicalLogo.UseColorKey = false;
            simple.GraphicalLogo.TranspLevel = 50;

            simple.StartTime = 0;
            simple.StopTime = 0;

            return simple;
        }

        ~MiravelVisioForgeTextOverlay()
        {
            // The finalizer only routes to Dispose, which defers entirely to the base class.
            this.Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
