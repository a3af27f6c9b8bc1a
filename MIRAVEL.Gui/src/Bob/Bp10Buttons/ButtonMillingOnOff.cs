/*
 * Panel button that requests the opposite milling-motor state. Instead of driving the motor
 * directly, it raises a MILLING_ONOFF SetProcessValue application event whose value is the
 * negation of the motor's current MotorActive flag. The event's consumers then act on that value.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Service.Interface.ApplicationEvents;

namespace MIRAVEL.Gui.Bob.Bp10Buttons
{
    public class ButtonMillingOnOff : ButtonBase, ICommandButton
    {
        /// <summary>
        /// Set only in the constructor. It is null when no device is given or the device does not
        /// implement ICutterMotorData, and that is the button's only availability condition.
        /// </summary>
        private ICutterMotorData m_Milling;

        public ButtonMillingOnOff(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback) : base(aBop, aViewFeedback)
        {
            if (aBop != null)
            {
                m_Milling = aBop.GetImplemented<ICutterMotorData>();
            }
        }

        public override EBp10CommandButtons CommandButtonName => EBp10CommandButtons.MILLING_ONOFF;

        public override string FunctionText => resMessageText.Bp10ButtonPanelMillingOnOff;

        public override bool IsAvailable() => m_Milling != null;

        public override void ExecuteButtonPressed()
        {
            // The whole press, including the base icon update, runs inside
            // SynchronizeHelper.Invoke.
            SynchronizeHelper.Invoke(delegate
                                     {
                                         base.ExecuteButtonPressed();

                                         if (!IsAvailable())
                                         {
                                             return;
                                         }

                                         // For example, if MotorActive is true, the event carries
                                         // false. This object is passed as the event source, and
                                         // ESyncEventReceiver.NONE is given as the receiver
                                         // setting.
                                         ContainerProvider.GetInstance<IApplicationEventManager>("ApplicationEventManager").RaiseEvent(new ApplicationEventArgs(EIBAKApplicationEvent.MILLING_ONOFF.ToString(), EApplicationEventType.SetProcessValue, !m_Milling.MotorActive, null, null, this), ESyncEventReceiver.NONE);
                                     });
        }
    }
}
