/*
 * Declares lookups keyed by an EMaterial and an EDiameterDN that return lateral-unit base data and
 * the angles available for bends and branch pipes. Branch-pipe lookups take the main pipe's
 * diameter and can also list the branch diameters available for it.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
namespace MIRAVEL.Measurement.Interface.Software.Navigator
{
    public interface ILateralUnitDataManager
    {
        ILateralUnitBaseData GetBendBaseData(EMaterial mat, EDiameterDN dn);
        ILateralUnitBaseData GetBranchPipeBaseData(EMaterial mat, EDiameterDN dnMain);
        IList<IAngle> GetAvailableBendAngles(EMaterial mat, EDiameterDN dn);
        IList<IAngle> GetAvailableBranchPipeAngles(EMaterial mat, EDiameterDN dnMain);
        IList<EDiameterDN> GetAvailableBranchDNs(EMaterial mat, EDiameterDN dnMain);
    }
}
