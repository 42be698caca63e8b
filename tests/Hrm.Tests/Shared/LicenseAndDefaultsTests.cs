/*
 * Checks that GeneralParam.LicenseEnabled maps nine licence modules to switches that are all on by
 * default. Each Enabled property turns off only the module whose name follows the Enabled prefix.
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;

namespace Hrm.Tests.Shared;

/// <summary>
/// Licence switches.
/// </summary>
public class LicenseAndDefaultsTests
{
    [Fact]
    public void EachLicenceSwitchTurnsOffItsOwnModuleOnly()
    {
        var all = new GeneralParam().LicenseEnabled();
        Assert.Equal(9, all.Count);
        Assert.All(all.Values, Assert.True);
        Assert.DoesNotContain(LicenseModule.General, all.Keys);
        Assert.DoesNotContain(LicenseModule.OrganizationManagement, all.Keys);

        var switches = typeof(GeneralParam).GetProperties().Where(p => p.Name.StartsWith("Enabled")).ToList();
        Assert.Equal(9, switches.Count);
        foreach (var property in switches)
        {
            var param = new GeneralParam();
            property.SetValue(param, false);
            // Strips the Enabled prefix from the property name to get the module that must be the
            // only one switched off, so each Enabled property needs a matching enum name.
            Assert.Equal([Enum.Parse<LicenseModule>(property.Name["Enabled".Length..])], param.LicenseEnabled().Where(x => !x.Value).Select(x => x.Key));
        }
    }
}
