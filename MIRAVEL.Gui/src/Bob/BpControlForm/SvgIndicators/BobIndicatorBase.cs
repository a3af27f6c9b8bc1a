using System;
using System.ComponentModel;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

namespace MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators
{
    /// <summary>
    /// The svg base class for indicators in the control form
    /// </summary>
    public abstract class BobIndicatorBase
    {
        /// <summary>
        /// Gets the id of the svg indicator.
        /// </summary>
        public abstract Interface.Bob.BopControlForm.ESvgId SvgId { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is visible.
        /// </summary>
        public bool IsVisible { get; private set; }

        public IntPtr Handle => IntPtr.Zero;
        public bool IsHandleCreated => true;

        public ISynchronizeInvoke SynchronizingObject => null;

        /// <summary>
        /// Subscriptions are ignored, so handlers added here never run.
        /// </summary>
        public event EventHandler OnControlHandleCreated
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enabled].
        /// </summary>
        /// <value><c>true</c> if [enabled]; otherwise, <c>false</c>.</value>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the panel is visible.
        /// </summary>
        public bool PanelVisible
        {
            get { return IsVisible; }
            set { IsVisible = value; }
        }

        /// <summary>
        ///     Begins an update.
        /// </summary>
        public void BeginUpdate()
        {
        }

        /// <summary>
        ///     Ends an update.
        /// </summary>
        public void EndUpdate()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mirrored.
        /// </summary>
        /// <value><c>true</c> if this instance is mirrored; otherwise, <c>false</c>.</value>
        public virtual bool IsMirrored { private get; set; }

        /// <summary>
        /// Gets or sets the SVG.
        /// </summary>
        /// <value>The SVG.</value>
        public ISvgDocumentWrapper Svg { get; } =
            ContainerProvider.Container.GetInstance<ISvgDocumentWrapper>(new object[]
            {
                ESvgUnitType.mm,
                0f,
                0f
            });
    }
}
