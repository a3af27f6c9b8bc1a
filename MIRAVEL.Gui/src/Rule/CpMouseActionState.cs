/*
 * Composite mouse state that forwards each mouse notification to every state added through
 * AddState, one after another in the order they were added; a state added twice receives each
 * notification twice.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Rule
{
    public class CpMouseActionState<TSpecialMouseState> : ICpMouseActionState<TSpecialMouseState> where TSpecialMouseState : IMouseActionState
    {
        /// <summary>
        /// Stays null until the first AddState call, which creates the list.
        /// </summary>
        protected IList<TSpecialMouseState> m_States;

        public void AddState(TSpecialMouseState aMouseActionState)
        {
            if (m_States == null)
            {
                m_States = new List<TSpecialMouseState>();
            }

            m_States.Add(aMouseActionState);
        }

        public void OnClick()
        {
            DoMouseActionOnAllStates(x => x.OnClick());
        }

        public void OnMove()
        {
            DoMouseActionOnAllStates(x => x.OnMove());
        }


        public void OnUp()
        {
            DoMouseActionOnAllStates(x => x.OnUp());
        }

        public void OnDown()
        {
            DoMouseActionOnAllStates(x => x.OnDown());
        }

        public void OnDoubleClick()
        {
            DoMouseActionOnAllStates(x => x.OnDoubleClick());
        }

        public void OnEnter()
        {
            DoMouseActionOnAllStates(x => x.OnEnter());
        }

        public void OnLeave()
        {
            DoMouseActionOnAllStates(x => x.OnLeave());
        }

        /// <summary>
        /// At least one AddState call must come before any On method, because the loop reads
        /// m_States directly and a null list throws; each state can be passed as IMouseActionState
        /// because the generic constraint guarantees it.
        /// </summary>
        private void DoMouseActionOnAllStates(Action<IMouseActionState> aMouseAction)
        {
            foreach (TSpecialMouseState lMouseActionState in m_States)
            {
                aMouseAction(lMouseActionState);
            }
        }
    }
}
