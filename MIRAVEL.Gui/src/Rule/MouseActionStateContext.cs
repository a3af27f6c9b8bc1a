/*
 * Holds the current mouse state and routes the events of one IMouseEvents source to it.
 * SubscribeMouseEvents attaches seven handlers, and each forwards its event to the matching On
 * method of whatever state SetState last set. With no state set, events are ignored apart from the
 * button flag. The context also tracks whether a button is down and answers map-position queries
 * through the caretaker supplied at construction.
 */
using MIRAVEL.Gui.Interface.Common.Mouse;
using MIRAVEL.Hardware.Interface.Common;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Gui.Rule
{
    public class MouseActionStateContext : IMouseActionStateContext
    {
        private readonly IMousePositionCaretaker m_mousePositionCaretaker;
        /// <summary>
        /// Null until SetState is called; a switch takes effect for the next event, since each
        /// handler reads the field anew.
        /// </summary>
        private IMouseActionState m_CurrentState;

        private IMouseEvents m_mouseEvents;
        private IScreenPointFactory m_ScreenPointFactory;
        private bool m_MouseIsDown;

        private IScreenPointFactory ScreenPointFactory
        {
            get { return m_ScreenPointFactory ?? (m_ScreenPointFactory = ContainerProvider.Container.GetInstance<IScreenPointFactory>()); }
        }

        public MouseActionStateContext(IMousePositionCaretaker aMousePositionCaretaker)
        {
            m_mousePositionCaretaker = aMousePositionCaretaker;
        }

        public IMouseActionState GetState()
        {
            return m_CurrentState;
        }

        public void SetState(IMouseActionState value)
        {
            m_CurrentState = value;
        }

        private void MouseEvents_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_CurrentState != null)
            {
                m_CurrentState.OnClick();
            }
        }

        private void MouseEvents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (m_CurrentState != null)
            {
                m_CurrentState.OnDoubleClick();
            }
        }

        private void MouseEvents_MouseDown(object sender, MouseEventArgs e)
        {
            // Set before OnDown, so a state that asks IsMouseDown while handling the press already
            // sees true.
            m_MouseIsDown = true;
            if (m_CurrentState != null)
            {
                m_CurrentState.OnDown();
            }
        }

        private void MouseEvents_MouseEnter(object sender, System.EventArgs e)
        {
            if (m_CurrentState != null)
            {
                m_CurrentState.OnEnter();
            }
        }

        private void MouseEvents_MouseLeave(object sender, System.EventArgs e)
        {
            if (m_CurrentState != null)
            {
                m_CurrentState.OnLeave();
            }
        }

        private void MouseEvents_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_CurrentState != null)
            {
                m_CurrentState.OnMove();
            }
        }

        private void MouseEvents_MouseUp(object sender, MouseEventArgs e)
        {
            // Cleared before OnUp, so during OnUp IsMouseDown already returns false.
            m_MouseIsDown = false;
            if (m_CurrentState != null)
            {
                m_CurrentState.OnUp();
            }
        }

        public void SubscribeMouseEvents(IMouseEvents aMouseEvents)
        {
            // Detaching from the previous source first keeps two sources, or the same source
            // subscribed twice, from delivering an event more than once. Passing null only
            // detaches, and m_mouseEvents keeps its old value.
            UnSubscribeMouseEvents();
            if (aMouseEvents != null)
            {
                m_mouseEvents = aMouseEvents;
                aMouseEvents.MouseClick += MouseEvents_MouseClick;
                aMouseEvents.MouseDoubleClick += MouseEvents_MouseDoubleClick;
                aMouseEvents.MouseDown += MouseEvents_MouseDown;
                aMouseEvents.MouseEnter += MouseEvents_MouseEnter;
                aMouseEvents.MouseLeave += MouseEvents_MouseLeave;
                aMouseEvents.MouseMove += MouseEvents_MouseMove;
                aMouseEvents.MouseUp += MouseEvents_MouseUp;
            }
        }

        public void UnSubscribeMouseEvents()
        {
            if (m_mouseEvents != null)
            {
                m_mouseEvents.MouseClick -= MouseEvents_MouseClick;
                m_mouseEvents.MouseDoubleClick -= MouseEvents_MouseDoubleClick;
                m_mouseEvents.MouseDown -= MouseEvents_MouseDown;
                m_mouseEvents.MouseEnter -= MouseEvents_MouseEnter;
                m_mouseEvents.MouseLeave -= MouseEvents_MouseLeave;
                m_mouseEvents.MouseMove -= MouseEvents_MouseMove;
                m_mouseEvents.MouseUp -= MouseEvents_MouseUp;
            }
        }

        public IPoint3D GetCurrentMapPosition()
        {
            return m_mousePositionCaretaker.GetCurrentMapPosition();
        }

        /// <summary>
        /// Changed only by down and up events from the subscribed source; it starts false and is
        /// not touched by SetState or by unsubscribing.
        /// </summary>
        public bool IsMouseDown()
        {
            return m_MouseIsDown;
        }
    }
}
