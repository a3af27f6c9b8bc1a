/*
 * Converts comparison operators between their enum and string forms, in both directions.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IComparisonOperatorConverter
  {
    EComparisonOperators Convert( string aComparisonOperatorAsString );
    string Convert( EComparisonOperators aComparisonOperator );
  }
}
