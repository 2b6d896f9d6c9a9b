/*
 * Keeps one shared, process-wide slot for the active ISwupSystemConfig; callers reach it through
 * GetInstance and then set, read or clear it.
 */
using Ixvera.Ctlrsvc.Swup;

namespace Ixvera.Ctlrsvc.Connectors
{
    public class Connector
    {
        /// <summary>
        /// Built at type initialization, so GetInstance never returns null.
        /// </summary>
        private static Connector _mInstance = new Connector();
        private ISwupSystemConfig _mSwupSystemConfig;

        public static Connector GetInstance()
        {
            return _mInstance;
        }

        public void SetISwupSystemConfig(ISwupSystemConfig swupSystemConfig)
        {
            _mSwupSystemConfig = swupSystemConfig;
        }

        public ISwupSystemConfig GetISwupSystemConfig()
        {
            return _mSwupSystemConfig;
        }

        public void ClearISwupSystemConfig()
        {
            _mSwupSystemConfig = null;
        }
    }
}
