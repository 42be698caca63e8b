/*
 * License connectors, two members valued 0 and 1 in declared order.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

public enum LicenseConnector
{
    MsErpFno,
    MsErpBc
}
