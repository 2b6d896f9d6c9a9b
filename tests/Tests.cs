/*
 * Checks one start-to-stop lifecycle of the module with MSTest: environment variables seed the
 * values the stubbed server returns, the configuration is fetched from the Connector singleton
 * after Start, each getter and setter is checked, and Stop must leave that singleton's slot null.
 */
#:sdk MSTest.Sdk@4.5.3
#:property PublishAot=false
#:project ../src/Swup2.csproj
using static System.Environment;
using Ixvera.Ctlrsvc.Connectors;
using Ixvera.Ctlrsvc.Swup;

[TestClass]
public class SwupSystemConfigTests
{
    [TestMethod]
    public void ServesConfigurationWhileStarted()
    {
        SetEnvironmentVariable("FamilyType", "7");
        SetEnvironmentVariable("Version", "10.0.3.1");
        SetEnvironmentVariable("UpgradingAllowed", "True");
        var module = new SwupSystemConfig();
        module.Start();
        var config = Connector.GetInstance().GetISwupSystemConfig();
        Assert.AreEqual(7, (int)config.GetFamilyType());
        Assert.AreEqual("10.0.3.1", config.GetVersion());
        Assert.IsTrue(config.IsUpgradingAllowed());
        // Nothing above seeds FirstBoot, so it is written here before it is read.
        config.SetFirstBoot(true);
        Assert.IsTrue(config.IsFirstBoot());
        config.SetEnabledModification(new Ixvera.IFace.Swup.BstModification { Id = 3, Enabled = true });
        Assert.AreEqual("True", GetEnvironmentVariable("Modification3"));
        module.Stop();
        Assert.IsNull(Connector.GetInstance().GetISwupSystemConfig());
    }
}
