/*
 * Shared behaviour for the panel's command buttons. Each subclass supplies a command id, a label
 * and an availability check, and this class turns them into view feedback. A press shows the
 * normal icon when the button is available and not EMPTY, and the red icon otherwise. A release
 * clears the icon. Icon and Text are recomputed from IsAvailable on every read, so they follow the
 * hardware state without any refresh call.
 */
using System.Drawing;

using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

using Spring.Context.Support;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public abstract class ButtonBase
    {
        protected IBP2Base m_Bop;
        protected IViBp10ButtonPanelFeedback m_ViewFeedback;
        private IServiceSystemData m_ServiceSystemData;

        protected ButtonBase(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback)
        {
            m_Bop = aBop;
            m_ViewFeedback = aViewFeedback;
        }

        /// <summary>
        /// Resolved from the Spring context on first read and then cached. A null result is stored
        /// as null, so the lookup repeats on the next read.
        /// </summary>
        protected IServiceSystemData ServiceSystemData => m_ServiceSystemData ?? (m_ServiceSystemData = (IServiceSystemData)ContextRegistry.GetContext().GetObject("ServiceSystemData"));

        #region ICommandButton Members

        public abstract EBp10CommandButtons CommandButtonName { get; }

        public abstract string FunctionText { get; }

        public virtual void ExecuteButtonPressed()
        {
            if (IsAvailable() && CommandButtonName != EBp10CommandButtons.EMPTY)
            {
                m_ViewFeedback.SetIcon(CommandButtonName);
            }
            else
            {
                m_ViewFeedback.SetRedIcon(CommandButtonName);
            }
        }

        public virtual void ExecuteButtonReleased()
        {
            m_ViewFeedback.ClearIcon(CommandButtonName);
        }

        public Image Icon => IsAvailable() ? m_ViewFeedback.GetIcon(CommandButtonName) : m_ViewFeedback.GetRedIcon(CommandButtonName);

        /// <summary>
        /// For example, an unavailable button yields its function text, then a space, then the
        /// not-available suffix.
        /// </summary>
        public string Text => IsAvailable() ? FunctionText : FunctionText + " " + resMessageText.Bp10ButtonPanelNotAvailable;

        public abstract bool IsAvailable();

        #endregion
    }
}
