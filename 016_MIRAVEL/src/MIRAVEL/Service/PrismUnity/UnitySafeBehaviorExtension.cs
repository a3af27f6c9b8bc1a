using Microsoft.Practices.Unity;

namespace MIRAVEL.Service.PrismUnity
{
    public class UnitySafeBehaviorExtension : UnityDefaultBehaviorExtension
    {
        protected override void Initialize()
        {
            // Subscribed before base.Initialize runs, so this handler is attached ahead of those
            // added by the default behavior.
            Context.RegisteringInstance += PreRegisteringInstance;
            base.Initialize();
        }

        private void PreRegisteringInstance(object sender, RegisterInstanceEventArgs e)
        {
            //Inject up the context on SynchronizedLifetimeManager
            if (e.LifetimeManager is SynchronizedLifetimeManager)
            {
                // The returned value is discarded; the call is made only for its effect on the
                // lifetime manager before registration continues.
                e.LifetimeManager.GetValue();
            }
        }
    }
}
