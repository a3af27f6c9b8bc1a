/*
 * Container extension that, on initialization, empties the container context's list of build plan
 * strategies.
 */
using Microsoft.Practices.Unity;

namespace MIRAVEL.Service.PrismUnity
{
    public class UnityClearBuildPlanStrategies : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Context.BuildPlanStrategies.Clear();
        }
    }
}
