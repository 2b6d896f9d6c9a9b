/*
 * Gives the software update module access to the controller configuration held by the system
 * configuration service. Init publishes this instance through the Connector singleton, and
 * Terminate withdraws it. Register connects, opens a client session and caches the controller
 * configuration, and Disconnect releases them in reverse. All query and set methods forward to the
 * cached configuration, so they work only between Register and Disconnect.
 */
using Ixvera.IFace.Systemconfig;
using Ixvera.Ctlrsvc.Connectors;


namespace Ixvera.Ctlrsvc.Swup
{
    public class SwupSystemConfig : Ixvera.IFace.Pri2.Module, ISwupSystemConfig
    {
        /// <summary>
        /// These three references are filled in by Register and set back to null by Disconnect.
        /// </summary>
        private Ixvera.IFace.Systemconfig.ISystemConfig _mSystemConfigServer;
        private Ixvera.IFace.Systemconfig.IServerSession _mSystemConfigServerSession;
        private Ixvera.IFace.Systemconfig.IControllerConfig _mControllerConfig;

        public SwupSystemConfig()
        {
            Ixvera.Proglibs.Dus.Dus.Trace2("Constructor SwupSystemConfig");
        }

        protected override void Init()
        {
            Ixvera.Proglibs.Dus.Dus.Trace2("");
            Connector.GetInstance().SetISwupSystemConfig(this);
            ConfirmInit();
        }

        protected override void Register()
        {
            Ixvera.Proglibs.Dus.Dus.Trace2("");
            _mSystemConfigServer = Ixvera.IFace.Systemconfig.SystemConfigConnector.Connect();


            _mSystemConfigServerSession = _mSystemConfigServer.RegisterClient("Swup2");
            // Every public method below dereferences this cached object without a null check.
            _mControllerConfig = _mSystemConfigServerSession.GetControllerConfiguration();

            ConfirmRegister();
        }

        protected override void Disconnect()
        {
            Ixvera.Proglibs.Dus.Dus.Trace2("");
            _mControllerConfig = null;
            // The session is unregistered while it is still referenced and only then dropped. This
            // line assumes Register completed, because a null session throws here.
            _mSystemConfigServerSession.UnregisterClient();
            _mSystemConfigServerSession = null;
            _mSystemConfigServer = null;
            ConfirmDisconnect();
        }

        protected override void Terminate()
        {
            Connector.GetInstance().ClearISwupSystemConfig();
            ConfirmTerminate();
        }

        public Ixvera.IFace.Systemconfig.FamilyType GetFamilyType()
        {
            FamilyType familyType = _mControllerConfig.GetFamilyType();
            Ixvera.Proglibs.Dus.Dus.Trace2("GetFamilyType: " + familyType);
            return familyType;
        }

        public string GetVersion()
        {
            int major,minor,micro,nano;
            _mControllerConfig.GetVersion(out major, out minor, out micro, out nano);
            return major + "." + minor + "." + micro + "." + nano;
        }

        public void SetEnabledModification(Ixvera.IFace.Swup.BstModification bstModification)
        {
            // The Swup and Systemconfig namespaces each define their own BstModification, so the
            // four fields are copied one by one.
            Ixvera.IFace.Systemconfig.BstModification mod = new Ixvera.IFace.Systemconfig.BstModification() { Id = bstModification.Id, Name = bstModification.Name, Description = bstModification.Description, Enabled = bstModification.Enabled };

            _mControllerConfig.SetEnabledModification(mod);
        }

        public bool IsFirstBoot()
        {
            // A first boot here means the first boot after an upgrade.
            return _mControllerConfig.IsFirstBootAfterUpgrade();
        }

        public void SetFirstBoot(bool on)
        {
            _mControllerConfig.SetFirstBoot(on);
        }

        public bool IsUpgradingAllowed()
        {
            bool isUpgradingAllowed = _mControllerConfig.IsUpgradingAllowed();
            Ixvera.Proglibs.Dus.Dus.Trace1("Is upgrading allowed: " + isUpgradingAllowed);
            return isUpgradingAllowed;
        }
    }
}
