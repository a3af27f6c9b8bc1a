/*
 * Base for chain items: stores the next handler so that subclasses can pass requests on through
 * m_Successor, which stays at its default until SetSuccessor is called.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.DesignPattern;

namespace MIRAVEL.Common.DesignPattern
{
    [DesignPatternAttribute(EDesignPatternType.ChainHasOneCtorParam)]
    public class ChainOfResponsibilityItemBase<T> : IChainOfResponsibilityItem<T>
    {
        #region members

        protected T m_Successor;

        #endregion

        public void  SetSuccessor(T aSuccessor)
        {
            m_Successor = aSuccessor;
        }
    }
}
