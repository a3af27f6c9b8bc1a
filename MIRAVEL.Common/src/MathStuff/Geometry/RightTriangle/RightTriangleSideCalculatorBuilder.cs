/*
 * Assembles right-triangle side calculators by dependency injection, with Unity supplying every
 * constructor argument. The constructor stores four collaborators without checking them. Create
 * asks the Pytagoras builder and then the side identifier builder for new parts, in that
 * left-to-right order, and passes them with the stored side factory to the calculator factory.
 */
using Unity;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  /// <summary>
  /// Puts together a side calculator; each Create call builds a new Pytagoras and a new side
  /// identifier.
  /// </summary>
  public class RightTriangleSideCalculatorBuilder : IRightTriangleSideCalculatorBuilder
  {
    //---------------------------------------------------------------------------------------
    //  Fields
    //---------------------------------------------------------------------------------------
    #region [ Fields ]
    private IRightTriangleSideCalculatorFactory m_RightTriangleCalculatorFactory;
    /// <summary>
    /// Only Create calls this builder, so a Pytagoras is built on demand and never cached here.
    /// </summary>
    private IPytagorasBuilder m_PytagorasBuilder;
    /// <summary>
    /// Called once per Create, so calculators never share a side identifier through this builder.
    /// </summary>
    private IRightTriangleSideIdentifierBuilder m_SideIdentifierBuilder;
    private IRightTriangleSideFactory m_RightTriangleSideFactory;
    #endregion [ Fields ]
    //---------------------------------------------------------------------------------------
    //  Constructors
    //---------------------------------------------------------------------------------------
    #region [ Constructors ]

    public RightTriangleSideCalculatorBuilder([Dependency] IRightTriangleSideCalculatorFactory aRightTriangleCalculatorFactory
                                       , [Dependency] IPytagorasBuilder aPytagorasBuilder
                                       , [Dependency] IRightTriangleSideIdentifierBuilder aSideIdentifierBuilder
      , [Dependency] IRightTriangleSideFactory aRightTriangleSideFactory)
    {
      // Although the field name leaves out "Side", it holds the side calculator factory; nothing
      // is validated here, so a null shows up only when Create dereferences it.
      m_RightTriangleCalculatorFactory = aRightTriangleCalculatorFactory;
      m_PytagorasBuilder = aPytagorasBuilder;
      m_SideIdentifierBuilder = aSideIdentifierBuilder;
      m_RightTriangleSideFactory = aRightTriangleSideFactory;
    }
    #endregion [ Constructors ]
    //---------------------------------------------------------------------------------------
    //  Methods
    //---------------------------------------------------------------------------------------

    #region [ Methods ]
    public IRightTriangleSideCalculator Create()
    {
      // The side factory is passed on as is and shared by every calculator this builder makes.
      return m_RightTriangleCalculatorFactory.Create(m_PytagorasBuilder.Create(), m_SideIdentifierBuilder.Create(), m_RightTriangleSideFactory);
    }
    #endregion [ Methods ]
  }
}
