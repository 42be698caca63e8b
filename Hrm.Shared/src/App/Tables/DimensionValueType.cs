/*
 * Dimension value kinds; Custom is 0, the default.
 */
namespace Hrm.Shared.App.Tables;

public enum DimensionValueType
{
    Custom,
    Department,
    CostCenter,
    LegalEntity,
    BusinessUnit
}
