/*
 * Draws a temperature gauge for the cutter motor winding. The constructor loads the SVG, turns the
 * named parts white and shows the value label. After that, Temperature writes the number plus Unit
 * into the label, WarningLevel recolours the inner part, and IsMirrored flips the graphic. Every
 * lookup finds a part by its id, and a part that is missing from the SVG is skipped without error.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using System.Drawing;

namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    /// <summary>
    /// SVG Object for the cutter motor winding temperature indication.
    /// </summary>
    public class BopCutterMotorWindingTemperature : BobIndicatorBase,
        IBopSvgIndicatorCutterMotorWindingTemperature
    {
        private const string M_TEMPERATURE_LABEL_NAME = "temperatureLabel";
        private const string M_GRAPHIC_PART_LABEL_NAME = "InnerPart";

        public event MIRAVEL.Hardware.Interface.Common.RefreshRequiredEvent OnRefresh;

        public override ESvgId SvgId => Interface.Bob.BopControlForm.ESvgId.CutterMotorWindingTemperature;

        /// <summary>
        /// Sets the unit shown behind the temperature value.
        /// </summary>
        /// <value>
        /// The temperature unit.
        /// </value>
        public string Unit { private get; set; }

        public int Temperature
        {
            set
            {
                // While the label is hidden the new value is dropped rather than stored, so a
                // label shown later keeps its old text until the next Temperature set.
                if (IsTemperatureLabelVisible == false)
                {
                    return;
                }
                var text = Svg?.GetElement(M_TEMPERATURE_LABEL_NAME)?.AsText();
                if (text != null)
                {
                    // For value 85 and Unit "°C" the label reads "85°C". If Unit was never set it
                    // is null, and the interpolation yields just "85".
                    text.Text = $"{value}{Unit}";
                    OnRefresh?.Invoke();
                }
            }
        }

        public ECutterWarningLevel WarningLevel
        {
            set
            {
                // Normal gives white, Warning orange and Critical red. Any other level leaves the
                // current fill unchanged.
                switch (value)
                {
                    case ECutterWarningLevel.Normal:
                        SetFillColourToSvgElement(Color.White, M_GRAPHIC_PART_LABEL_NAME);
                        break;
                    case ECutterWarningLevel.Warning:
                        SetFillColourToSvgElement(Color.Orange, M_GRAPHIC_PART_LABEL_NAME);
                        break;
                    case ECutterWarningLevel.Critical:
                        SetFillColourToSvgElement(Color.Red, M_GRAPHIC_PART_LABEL_NAME);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the temperature value label is visible.
        /// </summary>
        public bool IsTemperatureLabelVisible
        {
            private get { return m_IsTemperatureLabelVisible; }
            set
            {
                m_IsTemperatureLabelVisible = value;
                // The flag is stored even when the SVG has no element with that id, so Temperature
                // still honours it.
                var element = Svg.GetElement(M_TEMPERATURE_LABEL_NAME);
                if (element != null)
                {
                    element.IsVisible = value;
                } 
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BopCutterMotorWindingTemperature"/> class.
        /// </summary>
        public BopCutterMotorWindingTemperature()
        {
            // The SVG must be loaded first so the parts named below can be found. Then all of them
            // start white, including the Marks fill and the OuterPart stroke.
            Svg.LoadSvg(resBopSvgIndicator.temperature, ESvgUnitType.mm);
            IsTemperatureLabelVisible = true;
            SetFillColourToSvgElement(Color.White, M_TEMPERATURE_LABEL_NAME);
            SetFillColourToSvgElement(Color.White, M_GRAPHIC_PART_LABEL_NAME);
            SetFillColourToSvgElement(Color.White, "Marks");
            SetContourColourToSvgElement(Color.White, "OuterPart");
        }

        private void SetContourColourToSvgElement(Color aColour, string aId)
        {
            var svgElement = Svg?.GetElement(aId);
            if (svgElement != null)
            {
                svgElement.StrokeColour = aColour;
            }
        }

        private void SetFillColourToSvgElement(Color aColour, string aId)
        {
            var svgElement = Svg?.GetElement(aId);
            if (svgElement != null)
            {
                svgElement.FillColour = aColour;
            }
        }

        public override bool IsMirrored
        {
            set
            {
                // Mirror is called only when the value actually changes. Setting true twice in a
                // row therefore mirrors the graphic once, not twice.
                if (value != m_IsMirrored)
                {
                    m_IsMirrored = value;
                    Svg.Mirror();
                }
            }
        }
        #region - "fields" -

        private bool m_IsMirrored;
        /// <summary>
        /// Starts true to match the label shown right after construction.
        /// </summary>
        private bool m_IsTemperatureLabelVisible = true;

        #endregion - "fields" -
    }
}
