using System.Linq;

namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Describes an object which provides objects from the rule-family for using in a trajectory-like structure.
    /// </summary>
    public interface IRuleUseStartPositionForTailFactory
    {
        /// <summary>
        /// Returns an instance of a rule, where it is described, in what direction according of the MIRAVEL-Specification the elements referenced by the rule are connected.
        /// </summary>
        IRuleUseStartPositionForTail GetRule(bool aIsConnectedTop, bool aIsConnectedBottom);

        /// <summary>
        /// Returns an instance of a rule, where it is described, in what direction according of the MIRAVEL-Specification the elements referenced by the rule are connected.
        /// </summary>
        IRuleUseStartPositionForTail GetRule(EMeasurementDirection aMeasurementDirection, bool aIsConnectedTop, bool aIsConnectedBottom);
    }
}
