using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Attributes;

/// <summary>
/// The licence module that a privilege class belongs to.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class LicenseModuleAttribute(LicenseModule licenseModule) : Attribute
{
    public LicenseModule LicenseModule { get; set; } = licenseModule;
}
