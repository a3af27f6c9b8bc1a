/*
 * Unity extension that watches instance registration and, when the registered instance uses a
 * SynchronizedLifetimeManager, calls GetValue on that lifetime manager once.
 */
using Unity.Events;
using Unity.Extension;
using Unity.Lifetime;

namespace MIRAVEL.Service.PrismUnity
{
    public class UnitySafeBehaviorExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // The handler is attached once, when the extension is added to a container; any other
            // lifetime manager passes through untouched.
            Context.RegisteringInstance += PreRegisteringInstance;
        }

        private void PreRegisteringInstance(object sender, RegisterInstanceEventArgs e)
        {
            //Inject up the context on SynchronizedLifetimeManager
            if (e.LifetimeManager is SynchronizedLifetimeManager)
            {
                e.LifetimeManager.GetValue();
            }
        }
    }
}
