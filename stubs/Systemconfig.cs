// Stand-in for the SystemConfig server, set by environment variables.
using static System.Environment;

namespace Ixvera.IFace.Systemconfig
{
    public enum FamilyType
    {
    }

    public class BstModification
    {
        public int Id;
        public string Name, Description;
        public bool Enabled;
    }

    public interface ISystemConfig
    {
        IServerSession RegisterClient(string name)
        {
            return (IServerSession)this;
        }
    }

    public interface IServerSession
    {
        IControllerConfig GetControllerConfiguration()
        {
            return (IControllerConfig)this;
        }

        void UnregisterClient()
        {
        }
    }

    public interface IControllerConfig
    {
        FamilyType GetFamilyType()
        {
            return (FamilyType)int.Parse(GetEnvironmentVariable("FamilyType"));
        }

        void GetVersion(out int major, out int minor, out int micro, out int nano)
        {
            int[] version = System.Array.ConvertAll(GetEnvironmentVariable("Version").Split('.'), int.Parse);
            (major, minor, micro, nano) = (version[0], version[1], version[2], version[3]);
        }

        void SetEnabledModification(BstModification bstModification)
        {
            SetEnvironmentVariable("Modification" + bstModification.Id, bstModification.Enabled.ToString());
        }

        bool IsFirstBootAfterUpgrade()
        {
            return bool.Parse(GetEnvironmentVariable("FirstBoot"));
        }

        void SetFirstBoot(bool on)
        {
            SetEnvironmentVariable("FirstBoot", on.ToString());
        }

        bool IsUpgradingAllowed()
        {
            return bool.Parse(GetEnvironmentVariable("UpgradingAllowed"));
        }
    }

    public class SystemConfigConnector : ISystemConfig, IServerSession, IControllerConfig
    {
        public static ISystemConfig Connect()
        {
            return new SystemConfigConnector();
        }
    }
}
