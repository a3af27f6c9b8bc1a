/*
 * Builds IPytagoras instances by handing one injected IMath proxy to an injected
 * IPytagorasFactory, so callers need no math proxy of their own. Both dependencies arrive through
 * the constructor, marked with [Dependency] for the Unity container, and are kept for the
 * builder's lifetime.
 */
using MIRAVEL.Common.Interface.NetProxy.System;
using Unity;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  public class PytagorasBuilder : IPytagorasBuilder
  {
    //---------------------------------------------------------------------------------------
    //  Fields
    //---------------------------------------------------------------------------------------
    #region [ Fields ]
    private IPytagorasFactory m_PytagorasFactory;
    private IMath m_MathProxy;
    #endregion [ Fields ]
    //---------------------------------------------------------------------------------------
    //  Constructors
    //---------------------------------------------------------------------------------------
    #region [ Constructors ]

    public PytagorasBuilder([Dependency] IPytagorasFactory aPytagorasFactory, [Dependency] IMath aMathProxy)
    {
      m_PytagorasFactory = aPytagorasFactory;
      m_MathProxy = aMathProxy;
    }

    #endregion [ Constructors ]
    //---------------------------------------------------------------------------------------
    //  Methods
    //---------------------------------------------------------------------------------------

    #region [ Methods ]
    public IPytagoras Create()
    {
      // Every call passes the same stored proxy, so all results share it; with PytagorasFactory
      // each call yields a new Pytagoras.
      return m_PytagorasFactory.Create(m_MathProxy);
    }
    #endregion [ Methods ]
  }
}
