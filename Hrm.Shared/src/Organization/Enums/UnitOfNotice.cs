/*
 * Notice-period units, Week or Month, each tagged with a DataverseEnum number.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Organization.Enums;

public enum UnitOfNotice
{
    [DataverseEnum(200000000)] Week,
    [DataverseEnum(200000001)] Month
}
