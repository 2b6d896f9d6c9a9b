/*
 * Declares the configuration queries and setters that Connector hands out: family type, version
 * text, modification state, first-boot and upgrade flags.
 */
namespace Ixvera.Ctlrsvc.Swup
{
    public interface ISwupSystemConfig
    {
        Ixvera.IFace.Systemconfig.FamilyType GetFamilyType();
        string GetVersion();
        void SetEnabledModification(Ixvera.IFace.Swup.BstModification bstModification);
        bool IsFirstBoot();
        void SetFirstBoot(bool on);
        bool IsUpgradingAllowed();
    }
}
