/*
 * Sets the OData table map through the AddAlllOdataTables extension with PrivilegeCrud.Delete;
 * roleName is ignored, so every role gets the same defaults.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Extensions;

namespace Hrm.Shared.App.Privileges;

[LicenseModule(LicenseModule.General)]
[PrivilegeType(PrivilegeType.DataAccessPrivilege)]
public class DataAccessPrivilege : PrivilegeBase
{
    public override void SetDefaults(string roleName = "")
    {
        OdataTables.AddAlllOdataTables(PrivilegeCrud.Delete);
    }
}
