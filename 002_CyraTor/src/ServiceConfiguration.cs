using System.Configuration;

namespace CyraTor
{
    /// <summary>
    /// The cloud service's addresses, shared by every request the workers send. Both start from the
    /// app settings "CloudBaseAddress" and "CloudIdentityAddress" (PrineLin.exe.config), so a run can
    /// point them at this machine, e.g. http://127.0.0.1:5000/. The login form copies
    /// DXC.VARIABLES.BaseAddress over BaseAddress before it signs in.
    /// </summary>
    public class ServiceConfiguration
    {
        /// <summary>
        /// The one configuration the program uses.
        /// </summary>
        public static ServiceConfiguration Instance { get; } = new ServiceConfiguration();

        /// <summary>
        /// Root address of the REST service; endpoint names are joined to it.
        /// </summary>
        public string BaseAddress { get; set; } = ConfigurationManager.AppSettings["CloudBaseAddress"];

        /// <summary>
        /// Root address of the identity service that issues the access tokens.
        /// </summary>
        public string IdentityAddress { get; set; } = ConfigurationManager.AppSettings["CloudIdentityAddress"];
    }
}
