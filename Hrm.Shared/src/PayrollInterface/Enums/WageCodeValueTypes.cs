/*
 * Value kinds a wage code can hold, with implicit values 0 to 3.
 */
namespace Hrm.Shared.PayrollInterface.Enums;

public enum WageCodeValueTypes
{
    Decimal,
    Integer,
    String,
    Options
}
