/*
 * Base class for mouse states that map each of the seven mouse notifications to an IRule over a
 * shared context. Every rule starts as the factory's do-nothing-always-true rule. Derived classes
 * replace the rules they need through the protected setters once this constructor has run. Each On
 * method passes the context captured at construction to its rule's ConditionalExecute.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Gui.Interface.Common.Mouse;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Rule
{
    public abstract class MouseActionStateBase<T> : IMouseActionState
    {
        protected IRule<T> ClickRule { get; set; }
        protected IRule<T> MoveRule { get; set; }
        protected IRule<T> UpRule { get; set; }
        protected IRule<T> DownRule { get; set; }
        protected IRule<T> DoubleClickRule { get; set; }
        protected IRule<T> EnterRule { get; set; }
        protected IRule<T> LeaveRule { get; set; }
        /// <summary>
        /// Set once in the constructor and handed to every rule, so all seven rules act on the same
        /// context object.
        /// </summary>
        protected readonly T m_context;
        private ICommonRuleFactory m_CommonRuleFactory;

        protected ICommonRuleFactory CommonRuleFactory
        {
            // Resolved from the container on first use; the constructor already uses it, so the
            // container must hold an ICommonRuleFactory before any derived state is constructed.
            get { return m_CommonRuleFactory ?? (m_CommonRuleFactory = ContainerProvider.Container.GetInstance<ICommonRuleFactory>()); }
        }

        protected MouseActionStateBase(T aContext)
        {
            m_context = aContext;
            ClickRule = CreateDoNothingAlwaysTrueRule();
            MoveRule = CreateDoNothingAlwaysTrueRule();
            UpRule = CreateDoNothingAlwaysTrueRule();
            DownRule = CreateDoNothingAlwaysTrueRule();
            DoubleClickRule = CreateDoNothingAlwaysTrueRule();
            EnterRule = CreateDoNothingAlwaysTrueRule();
            LeaveRule = CreateDoNothingAlwaysTrueRule();
        }

        public void OnClick()
        {
            ConditionalExecute(ClickRule);
        }

        public void OnMove()
        {
            ConditionalExecute(MoveRule);
        }

        public void OnUp()
        {
            ConditionalExecute(UpRule);
        }

        public void OnDown()
        {
            ConditionalExecute(DownRule);
        }

        public void OnDoubleClick()
        {
            ConditionalExecute(DoubleClickRule);
        }

        public void OnEnter()
        {
            ConditionalExecute(EnterRule);
        }

        public void OnLeave()
        {
            ConditionalExecute(LeaveRule);
        }

        private void ConditionalExecute(IRule<T> rule)
        {
            rule.ConditionalExecute(m_context);
        }

        private IRule<T> CreateDoNothingAlwaysTrueRule()
        {
            return CommonRuleFactory.CreateDoNothingAlwaysTrueRule<T>();
        }
    }
}
