/*
 * Wraps a LEAD video rotation DirectShow filter for the shared in/out filter base and turns a
 * rotation choice into an angle in degrees. The constructor creates the COM object, exposes it as
 * the base filter and reads its class ID. It marks the wrapper valid only after both steps
 * succeed; a thrown exception leaves it invalid with a "filter not found" message. Setting
 * RotationAction pushes the matching angle to the filter straight away.
 */
using System;
using System.Runtime.InteropServices;
using DirectShowLib;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Utils.ZalteRen;
using LMVRotateLib;
using log4net;


namespace MIRAVEL.Utils.LeadTools
{
    /// <summary>
    /// Videofilter fer Bildrotation
    /// </summary>
    public class MiravelLeadToolsVideoRotation : miravelFilterInOut
    {

        #region Fields

        /// <summary>
        /// Rotation interface of the COM object; it stays null when creation fails, so
        /// RotationAction should only be set on a valid wrapper because the setter uses it without
        /// a check.
        /// </summary>
        private LMVRotateLib.ILMVRotate m_Rotate;
        public const string LEAD_TOOLS_ROTATION_FILTER_NAME = "LEAD Video Rotation Filter";

        private EVideoRotationAction m_RotationAction;

        #endregion

        #region Constructor

        /// <summary>
        /// Erzeugt den LeadTools Rotation-Filter
        /// </summary>
        public MiravelLeadToolsVideoRotation()
        {
            m_IsValid = false;

            try
            {
                m_FriendlyName = LEAD_TOOLS_ROTATION_FILTER_NAME;
                // This preset class ID is replaced by the one read from the created filter and
                // remains only when creation fails.
                m_Guid = new Guid("44BC05B1-097B-4A67-8FC3-4DD15A9E7465");
                               
                // The `as` cast yields null instead of throwing, which leaves the wrapper invalid
                // without setting an error string.
                m_Rotate = new LMVRotate() as ILMVRotate;
                if (m_Rotate != null)
                {
                    BaseFilter = m_Rotate as IBaseFilter;
                    BaseFilter.GetClassID(out m_Guid);

                    m_IsValid = true;
                }
            }
            catch
            {
                // Any exception is swallowed; m_IsValid stays false, so callers must check
                // validity and read the error string.
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Property for video rotation, performs the rotation immediately
        /// </summary>
        public EVideoRotationAction RotationAction
        {
            get
            {
                return m_RotationAction;
            }
            set
            {
                m_RotationAction = value;

                // Counterclockwise 90 is sent as 270 clockwise, so Rotate90CCW gives 270 while
                // Rotate90CW gives 90; an unlisted enum value falls back to 0, the same as None.
                switch (value)
                {
                    case EVideoRotationAction.None:
                        m_Rotate.RotationAngle = 0;
                        break;
                    case EVideoRotationAction.Rotate90CW:
                        m_Rotate.RotationAngle = 90;
                        break;
                    case EVideoRotationAction.Rotate180:
                        m_Rotate.RotationAngle = 180;
                        break;
                    case EVideoRotationAction.Rotate90CCW:
                        m_Rotate.RotationAngle = 270;
                        break;
                    default:
                        m_Rotate.RotationAngle = 0;
                        break;
                }
            }
        }

        #endregion

        #region Destructor

        /// <summary>
        /// The finalizer only calls Dispose, which leaves the release work to the base class.
        /// </summary>
        ~MiravelLeadToolsVideoRotation()
        {
            Dispose();
        }

        /// <summary>
        /// Den Filter freigeben
        /// </summary>
        public override void Dispose()
        {
            // Die Freigabe wird in der Basisklasse durchgeführt
            base.Dispose();
        }

        #endregion

    }
}
