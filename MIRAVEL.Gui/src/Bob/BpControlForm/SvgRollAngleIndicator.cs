/*
 * Builds a roll-angle gauge image. It classifies the angle into a critical state, then loads the
 * gauge from resBopIImages.rollAngle. It rotates the "Tractor" element, writes the angle text and
 * colours the "CriticalState" marker. Finally it scales the gauge to TargetHeight and renders it
 * inside a pixel-sized outer document. IndicatorState is updated on each call so callers can read
 * the classification after drawing. The outer document is kept in a field, which lets the disabled
 * image redraw the last result without a new angle. TargetHeight should be set before the first
 * call, because the scale is derived from it.
 */
using System;
using System.Drawing;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class SvgRollAngleIndicator : IRollAngleIndicator
    {
        /// <summary>
        /// Holds the outer document of the last GetIndicatorImage call. Before any call, it is the
        /// 75 by 75 pixel document created here.
        /// </summary>
        private ISvgDocumentWrapper m_Wrapper = ContainerProvider.Container.GetInstance<ISvgDocumentWrapper>(ESvgUnitType.Pixel, 75f, 75f);

        /// <summary>
        /// Reflects the angle of the most recent GetIndicatorImage call. It keeps its default value
        /// until the first call.
        /// </summary>
        public ECriticalStates IndicatorState { get; private set; }

        /// <summary>
        /// Callers can write it but not read it. It is only used to compute the scale. If it is
        /// left at 0, the scale is 0.
        /// </summary>
        public int TargetHeight { private get; set; }

        /// <summary>
        /// The magnitude is classified, so the sign does not matter. For example, -30 gives 30,
        /// which is Warning. Values 0 to 21 give None, 22 to 34 give Warning, and 35 or more give
        /// Critical.
        /// </summary>
        private ECriticalStates DetermineCriticalState(int aRollAngle)
        {
            int absoluteAngle = Math.Abs(aRollAngle);
            if (absoluteAngle < 22)
            {
                return ECriticalStates.None;
            }
            if (absoluteAngle < 35)
            {
                return ECriticalStates.Warning;
            }
            return ECriticalStates.Critical;
        }

        public IImage GetIndicatorImage(int aRollAngle)
        {
            // Must run before ManipulateSvg, because RefreshCriticalState reads IndicatorState.
            IndicatorState = DetermineCriticalState(aRollAngle);
            ISvgDocumentWrapper gauge = ContainerProvider.Container.GetInstance<ISvgDocumentWrapper>(ESvgUnitType.Ratio, 75f, 75f);
            gauge.LoadSvg(resBopIImages.rollAngle, ESvgUnitType.Ratio);
            // The edits are applied in the gauge's own ratio units, before scaling.
            ManipulateSvg(gauge, aRollAngle);
            float scale = ScaleToTargetDimension(gauge);
            // The outer document is sized from the scaled gauge. For example, a gauge of 75 by 75
            // with TargetHeight 150 gives scale 2 and a 150 by 150 pixel outer document.
            m_Wrapper = ContainerProvider.Container.GetInstance<ISvgDocumentWrapper>(ESvgUnitType.Pixel, gauge.Width * scale, gauge.Height * scale);
            m_Wrapper.AddChild(gauge);
            return m_Wrapper.DrawImage();
        }

        private void ManipulateSvg(ISvgDocumentWrapper aSvg, int aRollAngle)
        {
            RotateTractor(aRollAngle, aSvg);
            RefreshAngleText(aRollAngle, aSvg);
            RefreshCriticalState(aSvg);
        }

        private float ScaleToTargetDimension(ISvgDocumentWrapper aSvg)
        {
            // Only the height decides the factor, and the same factor is applied to both axes, so
            // the aspect ratio is kept. For example, TargetHeight 60 over a height of 75 gives
            // 0.8.
            float scale = (float)TargetHeight / aSvg.Height;
            aSvg.Scale(scale, scale);
            return scale;
        }

        private void RefreshCriticalState(ISvgDocumentWrapper aSvg)
        {
            ISvgElement element = aSvg.GetElement("CriticalState");
            if (element != null)
            {
                // The marker is hidden in state None. Red marks Critical and orange marks Warning.
                // The colour is still set when the marker is hidden.
                element.IsVisible = (IndicatorState != ECriticalStates.None);
                element.FillColour = ((IndicatorState == ECriticalStates.Critical) ? Color.Red : Color.Orange);
            }
        }

        private static void RefreshAngleText(int aRollAngle, ISvgDocumentWrapper aSvg)
        {
            // If the label element is missing, the text update is skipped.
            ISvgText textLabel = aSvg.GetElement("textLabel")?.AsText();
            if (textLabel != null)
            {
                textLabel.Text = $"{aRollAngle}°";
            }
        }

        private static void RotateTractor(int aRollAngleInDeg, ISvgDocumentWrapper aSvg)
        {
            // Degrees are converted to an angle object so that the value can be passed as radians.
            IAngle angle = AngleFactory.Instance.CreateDeg(aRollAngleInDeg);
            ISvgReactangle rotationCentre = aSvg.GetElement("RotationCentre")?.AsRectangle();
            if (rotationCentre != null)
            {
                // The tractor turns about the X and Y of the RotationCentre rectangle. Without
                // that rectangle, no rotation happens.
                aSvg.RotateElement("Tractor", (float)angle.RadValue, rotationCentre.X.Value, rotationCentre.Y.Value);
            }
        }

        /// <summary>
        /// Redraws the retained outer document without changing IndicatorState. It shows the last
        /// composed gauge, or the document created with the field if no image has been built yet.
        /// </summary>
        public IImage GetIndicatorImageDisabled()
        {
            return m_Wrapper.DrawImage();
        }
    }
}
