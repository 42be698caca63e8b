/*
 * Covers the privilege registry. PrivilegeMap ties fourteen privilege types to their classes, and
 * each class also names a licence module. PrivilegeSetting stores a privilege object as camel-case
 * JSON in PrivilegeSet and reads it back as the class for its PrivilegeType. Types absent from the
 * map fail with specific exceptions.
 */
using System.Text.Json;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Extensions;
using Hrm.Shared.App.Privileges;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Privileges;
using Hrm.Shared.Recruitment.Privileges;
using Hrm.Shared.Request.Privileges;
using Hrm.Shared.TimeAttendance.Privileges;

namespace Hrm.Tests.Shared;

/// <summary>
/// The privilege registry and licence map, and privilege JSON on a PrivilegeSetting.
/// </summary>
public class PrivilegeRegistryTests
{
    [Fact]
    public void PrivilegeMapHoldsEveryPrivilegeClassAndItsLicence()
    {
        var map = PrivilegeExtensions.PrivilegeMap;

        Assert.Equal(14, map.Count);
        Assert.Equal(typeof(OrganizationManagementPrivilege), map[PrivilegeType.OrganizationPrivilege]);
        Assert.Equal(typeof(RequestPrivilege), map[PrivilegeType.RequestFormsPrivilege]);
        // BoardingPrivilege has no entry, and the failure cases in the next test rely on that.
        Assert.DoesNotContain(PrivilegeType.BoardingPrivilege, map.Keys);
        // GetPrivilegeType is the reverse lookup, from a class back to its enum value.
        Assert.Equal(PrivilegeType.RequestFormsPrivilege, typeof(RequestPrivilege).GetPrivilegeType());
        Assert.Equal(LicenseModule.Recruitment, new RecruitmentPrivilege().GetLicenseModule());
        Assert.Equal(LicenseModule.OrganizationManagement, new PrivilegeSetting(PrivilegeType.OrganizationPrivilege).LicenseModule);

        // NewPrivilegeObject creates the mapped class with empty menu and table dictionaries.
        var fresh = Assert.IsType<TimeAttendancePrivilege>(PrivilegeType.TimeAttendancePrivilege.NewPrivilegeObject());
        Assert.Empty(fresh.MenuItems);
        Assert.Empty(fresh.OdataTables);
    }

    [Fact]
    public void UnmappedPrivilegesFailAsDocumented()
    {
        var notImplemented = Assert.Throws<NotImplementedException>(() => PrivilegeType.BoardingPrivilege.GetPrivilegeType());
        Assert.Equal("Type 'BoardingPrivilege' is unsupported", notImplemented.Message);
        Assert.Throws<NotImplementedException>(() => PrivilegeType.BoardingPrivilege.NewPrivilegeObject());
        // A type that is not a privilege class has no map entry, so the reverse lookup throws
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => typeof(string).GetPrivilegeType());
        // The licence lookup throws KeyNotFoundException for an unmapped type.
        Assert.Throws<KeyNotFoundException>(() => new PrivilegeSetting(PrivilegeType.BoardingPrivilege).LicenseModule);
    }

    [Fact]
    public void PrivilegeSettingStoresThePrivilegeAsJson()
    {
        var systemUser = new SystemUserPrivilege();
        // SetDefaults sets the four access flags to Allow, as the JSON below shows next to the
        // empty dictionaries.
        systemUser.SetDefaults();

        var setting = new PrivilegeSetting(PrivilegeType.SystemUserPrivilege, systemUser);

        // With this default system-user privilege the setting's AccessLevel is TeamUser.
        Assert.Equal(AccessLevel.TeamUser, setting.AccessLevel);
        Assert.Equal("{\"wikiAccess\":\"Allow\",\"showSettings\":\"Allow\",\"changeTheme\":\"Allow\",\"changeLabels\":\"Allow\",\"menuItems\":{},\"odataTables\":{}}", setting.PrivilegeSet);
        Assert.Equal(PrivilegeValue.Allow, ((SystemUserPrivilege)setting.Privilege).WikiAccess);
    }

    [Fact]
    public void PrivilegeSettingReadsDefaultsWhenEmptyAndRefusesBadJson()
    {
        var empty = new PrivilegeSetting(PrivilegeType.SystemUserPrivilege);
        // With no PrivilegeSet the level keeps the enum default, and Privilege returns a new
        // object whose flags are NotSet.
        Assert.Equal(default, empty.AccessLevel);
        Assert.Equal(PrivilegeValue.NotSet, ((SystemUserPrivilege)empty.Privilege).WikiAccess);

        var roundTripped = new PrivilegeSetting(PrivilegeType.SystemUserPrivilege) { PrivilegeSet = "{\"menuItems\":{\"Labels\":\"Allow\"}}" };
        // Dictionary keys read from JSON keep their case, so Labels is not found as labels.
        Assert.False(((PrivilegeBase)roundTripped.Privilege).MenuItems.ContainsKey("labels"));

        var broken = new PrivilegeSetting(PrivilegeType.SystemUserPrivilege) { PrivilegeSet = "{not json" };
        // Setting bad text does not throw. Reading Privilege does, with a JsonException.
        Assert.ThrowsAny<JsonException>(() => broken.Privilege);
    }
}
