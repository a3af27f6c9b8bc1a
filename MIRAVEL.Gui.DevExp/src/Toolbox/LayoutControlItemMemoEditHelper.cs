using System;
using System.Drawing;
using System.Reflection;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using log4net;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    /// <summary>
    /// Klasse für Settings von LayoutControlItem bezüglich MemoEdit
    /// </summary>
    public static class LayoutControlItemMemoEditHelper
    {
        #region Fields

        /// <summary>
        /// Log4Net
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Public Methods

        /// <summary>
        /// LayoutControl Items Höhe an Text im MemoEdit anpassen
        /// </summary>
        /// <param name="aMemoEdit">MemoEdit mit Text</param>
        /// <param name="aLayoutControlItem">LayoutControlItem, das das MemoEdit enhält</param>
        public static void AdjustLayoutControlHeightToContainigText(MemoEdit aMemoEdit, LayoutControlItem aLayoutControlItem)
        {
            // Does nothing unless the item actually hosts this MemoEdit.
            if (aMemoEdit == null || aLayoutControlItem == null || aLayoutControlItem.Control != aMemoEdit)
                return;

            try
            {
                // Scrollbars are removed first so the measured width and height are not reduced by
                // a scrollbar.
                aMemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;

                var memoeditViewInfo = aMemoEdit.GetViewInfo() as MemoEditViewInfo;

                //...calculate the height the MemoEdit has to be to fit the entire Text inside.
                var gc = new GraphicsCache(aMemoEdit.CreateGraphics());

                // Height needed for the full text at the current text-area width; it changes when
                // the item is resized.
                int h = ((IHeightAdaptable)memoeditViewInfo).CalcHeight(gc, memoeditViewInfo.MaskBoxRect.Width);
                var ArgsInfo = new ObjectInfoArgs { Bounds = new Rectangle(0, 0, memoeditViewInfo.ClientRect.Width, h) };

                // ...Die Größe des eigentlichen MemoEdit ohne LayoutControlItem Margin
                var memoRect = memoeditViewInfo.BorderPainter.CalcBoundsByClientRectangle(ArgsInfo);
                gc.Dispose();

                // Das LayoutControlItem macht eine feste Höhe des Textes ohne Freiraum. Gibt es visuell so bessere Ergebnisse ab.
                aLayoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
                aLayoutControlItem.MinSize = new Size(aLayoutControlItem.MinSize.Width, memoRect.Height + aLayoutControlItem.Padding.Height);
                // Width 0 leaves the width unconstrained, while the height is fixed to the
                // minimum.
                aLayoutControlItem.MaxSize = new Size(0, aLayoutControlItem.MinSize.Height);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                // The exception is logged and then rethrown, so callers still see the failure.
                throw;
            }
        }

        #endregion
    }
}
