/*
 * Record origins with implicit values: Manual is 0 and Interfaced is 1.
 */
using Hrm.Shared.Recruitment.Enums;

namespace Hrm.Shared.Recruitment.Tables;

public enum CreatedSource
{
    Manual,
    Interfaced,
}
