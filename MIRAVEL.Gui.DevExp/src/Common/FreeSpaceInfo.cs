/*
 * Draws a storage gauge from three picture strips that share one top edge: a full-width strip for
 * the whole capacity, a strip for the used part, and, when enabled, a wider strip for the part
 * that would still be used before a deletion. Setting FreeSpace, FreeSpaceAfterDelete or
 * ShowFreeSpaceAfterDelete reruns Compute, which sizes the strips as percentages of the full
 * strip's width and refreshes their tooltips. The Initialize overloads turn byte counts, or a
 * drive's totals, into percentages and set those properties. ShowInfoTextFreeSpaceAfterDelete
 * shows a label above the strips and centres the label and strips vertically.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.IO;

namespace MIRAVEL.Gui.DevExp.Common
{
    public partial class FreeSpaceInfo : DevExpress.XtraEditors.XtraUserControl, IFreeSpaceInfo
    {
        /// <summary>
        /// Percent of total capacity that is free, kept as a double so that values below 1 keep
        /// their fraction.
        /// </summary>
        private double m_FreeSpace;
        private bool m_ShowFreeSpaceAfterDelete;
        /// <summary>
        /// Percent of total capacity that a deletion would free, added on top of m_FreeSpace when
        /// the strips are sized.
        /// </summary>
        private double m_FreeSpaceAfterDelete;
        private bool m_ShowInfoTextFreeSpaceAfterDelete;

        public FreeSpaceInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Browsable(false) keeps these raw width passthroughs out of the designer's property grid;
        /// writing them does not run Compute, so the next Compute overwrites the two described
        /// widths.
        /// </summary>
        [Browsable(false)]
        public int m_Internal_AllSpaceWidth
        {
            get { return this.pictureEditAllSpace.Width; }
            set { this.pictureEditAllSpace.Width = value; }
        }

        [Browsable(false)]
        public int m_Internal_DescribedSpaceWidth
        {
            get { return this.pictureEditDescribedSpace.Width; }
            set { this.pictureEditDescribedSpace.Width = value; }
        }

        [Browsable(false)]
        public int m_Internal_DescribedSpaceGreenWidth
        {
            get { return this.pictureEditDescribedSpaceGreen.Width; }
            set { this.pictureEditDescribedSpaceGreen.Width = value; }
        }

        [Category("MIRAVEL"), Description("Setzen der verbleibenden Speicherkapazität in %")]
        public double FreeSpace { 
            get { return m_FreeSpace;}
            set { m_FreeSpace = value; Compute();}
        }

        [Category("MIRAVEL")]
        [Description("Anzeigen der verbleibenden Speicherkapazität in %, der zur Verfügung stünde, falls Daten gelöscht werden")]
        public bool ShowFreeSpaceAfterDelete { 
            get { return m_ShowFreeSpaceAfterDelete; }
            // Compute runs before the strip is shown, so it already has its new width when it
            // becomes visible.
            set { m_ShowFreeSpaceAfterDelete = value; Compute(); pictureEditDescribedSpaceGreen.Visible = value; }
        }

        [Category("MIRAVEL")]
        [Description("Setzen der frei werdenden Speicherkapazität in %, der zur Verfügung stünde, falls Daten gelöscht werden")]
        public double FreeSpaceAfterDelete
        { 
            get { return m_FreeSpaceAfterDelete; }
            set { m_FreeSpaceAfterDelete = value; Compute(); }
        }

        [Category("MIRAVEL")]
        [Description("Anzeigen eines Infotextes der Speicherkapazität in %, der zur Verfügung stünde, falls Daten gelöscht werden")]
        public bool ShowInfoTextFreeSpaceAfterDelete
        {
            get { return m_ShowInfoTextFreeSpaceAfterDelete; }
            set 
            {
                m_ShowInfoTextFreeSpaceAfterDelete = value;
                labelFreeSpaceAfterDeleteText.Visible = value;
                // Fills the label from the current unrounded value; later changes to
                // FreeSpaceAfterDelete refresh it through Compute while this flag is set.
                labelFreeSpaceAfterDeleteText.Text = String.Format(resFreeSpaceInfo.FreeSpaceAfterDeleteTooltip, m_FreeSpaceAfterDelete); 
                ComputeComponentsLocation();
            }
        }

        /// <summary>
        /// Centres the label and strip stack in the control height, using integer division; called
        /// only from the ShowInfoTextFreeSpaceAfterDelete setter, so a later resize does not move
        /// them.
        /// </summary>
        private void ComputeComponentsLocation()
        {
            if (m_ShowInfoTextFreeSpaceAfterDelete)
            {
                // Example: Height 40, strip height 16, label height 13: the block is 32 high, so
                // the label top is 20 - 16 = 4 and the strips start at 4 + 13 + 3 = 20.
                int infoTextTop = Height / 2 - (pictureEditAllSpace.Height + labelFreeSpaceAfterDeleteText.Height + 3) / 2;  // 3 entspricht Delta des Positions des Textes gegenüber dem oberen Rand
                labelFreeSpaceAfterDeleteText.Top = infoTextTop;
                int pictureTop = infoTextTop + labelFreeSpaceAfterDeleteText.Height + 3;
                pictureEditAllSpace.Top = pictureTop;
                pictureEditDescribedSpace.Top = pictureTop;
                pictureEditDescribedSpaceGreen.Top = pictureTop;
            }
            else
            {
                // Without the label, each strip is centred on the full strip's height: with Height
                // 40 and strip height 16 the top is 12.
                pictureEditAllSpace.Top = Height / 2 - pictureEditAllSpace.Height / 2;
                pictureEditDescribedSpace.Top = Height / 2 - pictureEditAllSpace.Height / 2;
                pictureEditDescribedSpaceGreen.Top = Height / 2 - pictureEditAllSpace.Height / 2;
            }
        }

        public void Initialize(ulong aFullSpace, ulong aFreeSpace)
        {
            // Percent in floating point, so 125 free of 500 gives 25.0. ShowFreeSpaceAfterDelete
            // is set last, so its Compute uses the new FreeSpace and hides the second strip.
            FreeSpace = (double)aFreeSpace * 100.0 / (double)aFullSpace;
            ShowFreeSpaceAfterDelete = false;
        }

        public void Initialize(ulong aFullSpace, ulong aFreeSpace, ulong aFreeSpaceAfterDelete)
        {
            FreeSpace = (double)aFreeSpace * 100.0 / (double)aFullSpace;
            // Both percentages are set before the flag, so the last Compute, triggered by
            // ShowFreeSpaceAfterDelete, sees all three values; the earlier Compute results are
            // overwritten.
            FreeSpaceAfterDelete = (double)aFreeSpaceAfterDelete * 100.0 / (double)aFullSpace;
            ShowFreeSpaceAfterDelete = true;
        }

        public void Initialize(string aDriveName)
        {
            // Totals come from MIRAVEL.Common.IO.DriveInfo, not the System.IO type, and are then
            // handled like explicit byte counts.
            ulong FullSpace = DriveInfo.TotalSize(aDriveName);
            ulong FreeSpace = DriveInfo.FreeSpace(aDriveName);
            Initialize(FullSpace, FreeSpace);
        }

        public void Initialize(string aDriveName, ulong aFreeSpaceAfterDelete)
        {
            ulong FullSpace = DriveInfo.TotalSize(aDriveName);
            ulong FreeSpace = DriveInfo.FreeSpace(aDriveName);
            Initialize(FullSpace, FreeSpace, aFreeSpaceAfterDelete);
        }

        /// <summary>
        /// Berechne die Breiten der Speicher-Anzeige Zeichenbereiche
        /// </summary>
        private void Compute()
        {
            // Pixels per percent of the full strip. Example: width 200, FreeSpace 30,
            // FreeSpaceAfterDelete 20 gives 2.0 per percent; the second strip becomes round(2 *
            // 70) = 140 and the described strip round(2 * 50) = 100, or 140 with the flag off.
            double relWidthStep = this.pictureEditAllSpace.Width / 100.0;

            if (m_ShowFreeSpaceAfterDelete)
            {
                pictureEditDescribedSpaceGreen.Width = (int)Math.Round(relWidthStep * (100.0 - m_FreeSpace));
                pictureEditDescribedSpace.Width = (int)Math.Round(relWidthStep * (100.0 - (m_FreeSpace + m_FreeSpaceAfterDelete)));
            }
            else
            {
                pictureEditDescribedSpaceGreen.Width = 0;
                pictureEditDescribedSpace.Width = (int)Math.Round(relWidthStep * (100.0 - m_FreeSpace));
            }

            // Caps each strip at the full strip's width, which a negative free percentage would
            // otherwise exceed.
            if (pictureEditDescribedSpaceGreen.Width > pictureEditAllSpace.Width)
                pictureEditDescribedSpaceGreen.Width = pictureEditAllSpace.Width;
            if (pictureEditDescribedSpace.Width > pictureEditAllSpace.Width)
                pictureEditDescribedSpace.Width = pictureEditAllSpace.Width;

            // Below 1 percent two decimals are shown, so 0.456 shows as 0.46; otherwise the value
            // is rounded to a whole number, so 37.6 shows as 38.
            if (m_FreeSpace < 1.0)
                pictureEditAllSpace.ToolTip = String.Format(resFreeSpaceInfo.RemainigSpaceTooltip, Math.Round(m_FreeSpace, 2));
            else
                pictureEditAllSpace.ToolTip = String.Format(resFreeSpaceInfo.RemainigSpaceTooltip, (int)Math.Round(m_FreeSpace));

            // Used percent is 100 minus the rounded free value, so with 37.6 free the tooltip
            // shows 62.
            if (m_FreeSpace < 1.0)
                pictureEditDescribedSpace.ToolTip = String.Format(resFreeSpaceInfo.UsedSpaceTooltip, 100.0 - Math.Round(m_FreeSpace, 2));
            else
                pictureEditDescribedSpace.ToolTip = String.Format(resFreeSpaceInfo.UsedSpaceTooltip, 100 - (int)Math.Round(m_FreeSpace));

            if (m_FreeSpaceAfterDelete < 1.0)
                pictureEditDescribedSpaceGreen.ToolTip = String.Format(resFreeSpaceInfo.FreeSpaceAfterDeleteTooltip, Math.Round(m_FreeSpaceAfterDelete, 2));
            else
                pictureEditDescribedSpaceGreen.ToolTip = String.Format(resFreeSpaceInfo.FreeSpaceAfterDeleteTooltip, (int)Math.Round(m_FreeSpaceAfterDelete));

            pictureEditAllSpace.ShowToolTips = true;
            pictureEditDescribedSpace.ShowToolTips = true;
            pictureEditDescribedSpaceGreen.ShowToolTips = true;

            // The label text is only refreshed while it is shown; the
            // ShowInfoTextFreeSpaceAfterDelete setter fills it when it is switched on.
            if (m_ShowInfoTextFreeSpaceAfterDelete)
            {
                if (m_FreeSpaceAfterDelete < 1.0)
                    labelFreeSpaceAfterDeleteText.Text = String.Format(resFreeSpaceInfo.FreeSpaceAfterDeleteTooltip, Math.Round(m_FreeSpaceAfterDelete, 2));
                else
                    labelFreeSpaceAfterDeleteText.Text = String.Format(resFreeSpaceInfo.FreeSpaceAfterDeleteTooltip, (int)Math.Round(m_FreeSpaceAfterDelete));
            }
        }
    }
}
