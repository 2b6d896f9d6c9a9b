/*
 * Starts the module, prints its four configuration values on one line, then stops it.
 */
#:project ../src/Swup2.csproj
var module = new Ixvera.Ctlrsvc.Swup.SwupSystemConfig();
module.Start();
Console.WriteLine($"{module.GetFamilyType()} {module.GetVersion()} {module.IsFirstBoot()} {module.IsUpgradingAllowed()}");
module.Stop();
