/*
 * Inverts an inspection direction, plain or nullable.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IInspectionDirectionHelper
  {
    EInspectionDirection Invert( EInspectionDirection aInspectionDirection );
    EInspectionDirection? Invert( EInspectionDirection? aInspectionDirection );
  }
}
