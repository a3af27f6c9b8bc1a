using System.Security;

namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Kontext für WebServices. Gehört nicht zur Config HyperFlowConfiguration, da die Werte zusätzlich geschützt abgelegt werden müssen
    /// </summary>
    public interface IWebServiceManagerConfigReaderWriter
    {
       
        /// <summary>
        /// Reads the stored web service settings. They are kept apart from the main configuration
        /// because they must be stored with extra protection.
        /// </summary>
        IWebServiceManagerConfig ReadConfig();
        /// <summary>
        /// Writes the given settings back to the protected store.
        /// </summary>
        void WriteConfig(IWebServiceManagerConfig aConfig);
    }
}
