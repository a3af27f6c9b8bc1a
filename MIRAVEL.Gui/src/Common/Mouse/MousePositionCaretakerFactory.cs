/*
 * Creates MousePositionCaretaker instances that all share the one IScreenPointFactory given here,
 * so each call only needs a position converter and an event source.
 */
using System;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Common.Mouse
{
    public class MousePositionCaretakerFactory : IMousePositionCaretakerFactory
    {
        private readonly IScreenPointFactory m_ScreenPointFactory;

        public MousePositionCaretakerFactory(IScreenPointFactory aScreenPointFactory)
        {
            if (aScreenPointFactory == null)
            {
                throw new ArgumentNullException("aScreenPointFactory");
            }

            m_ScreenPointFactory = aScreenPointFactory;
        }

        #region IMousePositionCaretakerFactory Members

        /// <summary>
        /// A null converter or event source is rejected by the MousePositionCaretaker constructor
        /// with ArgumentNullException.
        /// </summary>
        public IMousePositionCaretaker CreateMousePositionCaretaker(IPositionConverter aGisMapPositionConverter, IMouseEvents aMouseEvents)
        {
            return new MousePositionCaretaker(aGisMapPositionConverter, aMouseEvents, m_ScreenPointFactory);
        }

        #endregion
    }
}
