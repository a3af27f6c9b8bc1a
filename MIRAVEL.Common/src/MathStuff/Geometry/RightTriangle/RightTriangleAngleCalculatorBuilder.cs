/*
 * Assembles right-triangle angle calculators by dependency injection, with Unity supplying every
 * constructor argument through the [Dependency] attribute. The constructor only stores the four
 * collaborators and does no work of its own. Create then asks the two builders for new parts and
 * hands them, together with the stored angle factory, to the calculator factory. The arguments are
 * evaluated left to right, so the trigonometry builder runs before the side identifier builder on
 * every call.
 */
using Unity;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.MathStuff.Geometry.RightTriangle
{
  /// <summary>
  /// Puts together an angle calculator from a trigonometry builder, a side-identifier builder and
  /// an angle factory, all resolved by Unity.
  /// </summary>
  public class RightTriangleAngleCalculatorBuilder : IRightTriangleAngleCalculatorBuilder
  {
    //---------------------------------------------------------------------------------------
    //  Fields
    //---------------------------------------------------------------------------------------
    #region [ Fields ]
    private IRightTriangleAngleCalculatorFactory m_RightTriangleAngleCalculatorFactory;
    /// <summary>
    /// Kept as a builder rather than a finished trigonometry object, so no trigonometry object
    /// exists until Create runs.
    /// </summary>
    private ITrigonometryBuilder m_TrigonometryBuilder;
    /// <summary>
    /// Like the trigonometry builder, this is only called from Create, once per call.
    /// </summary>
    private IRightTriangleSideIdentifierBuilder m_RightTriangleSideIdentifierBuilder;
    private IAngleFactory m_AngleFactory;
    #endregion [ Fields ]
    //---------------------------------------------------------------------------------------
    //  Constructors
    //---------------------------------------------------------------------------------------
    #region [ Constructors ]

    public RightTriangleAngleCalculatorBuilder([Dependency] IRightTriangleAngleCalculatorFactory aRightTriangleAngleCalculatorFactory
                                       , [Dependency] ITrigonometryBuilder aTrigonometryBuilder
                                       , [Dependency] IRightTriangleSideIdentifierBuilder aRightTriangleSideIdentifierBuilder
                                       , [Dependency] IAngleFactory aAngleFactory)
    {
      // The values are stored as given, with no null check, so a missing dependency only fails
      // when Create calls through it.
      m_RightTriangleAngleCalculatorFactory = aRightTriangleAngleCalculatorFactory;
      m_TrigonometryBuilder = aTrigonometryBuilder;
      m_RightTriangleSideIdentifierBuilder = aRightTriangleSideIdentifierBuilder;
      m_AngleFactory = aAngleFactory;
    }
    #endregion [ Constructors ]
    //---------------------------------------------------------------------------------------
    //  Methods
    //---------------------------------------------------------------------------------------

    #region [ Methods ]
    public IRightTriangleAngleCalculator Create()
    {
      // Creates a new trigonometry and side identifier on every call; the angle factory is shared
      // by all calculators it builds.
      return m_RightTriangleAngleCalculatorFactory.Create(m_TrigonometryBuilder.Create(), m_RightTriangleSideIdentifierBuilder.Create(), m_AngleFactory);
    }
    #endregion [ Methods ]
  }
}
