/*
 * Swaps the upstream and downstream inspection directions; the nullable overload maps null to null
 * and otherwise reuses the plain overload.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common
{
    public class InspectionDirectionHelper : IInspectionDirectionHelper
    {
        public EInspectionDirection Invert(EInspectionDirection aInspectionDirection)
        {
            switch (aInspectionDirection)
            {
                case EInspectionDirection.DownStream:
                    return EInspectionDirection.UpStream;
                case EInspectionDirection.UpStream:
                    return EInspectionDirection.DownStream;
                // Any other value, including an undefined cast, is returned unchanged.
                default: return aInspectionDirection;
            }
        }

        public EInspectionDirection? Invert(EInspectionDirection? aInspectionDirection)
        {
            if (aInspectionDirection == null)
            {
                return null;
            }
        
            return Invert((EInspectionDirection)aInspectionDirection);
        }
    }
}
