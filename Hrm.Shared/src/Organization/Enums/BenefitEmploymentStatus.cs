using Hrm.Shared.App.Attributes;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Organization.Enums;

public enum BenefitEmploymentStatus
{
    /// <summary>
    /// None maps to 200000000, and each later member's code is 200000000 plus its value, so
    /// Deceased, value 8, maps to 200000008. The members without a Display description show their
    /// own names. Inserting a member in the middle breaks this mapping.
    /// </summary>
    [DataverseEnum(200000000)]
    None,

	/// <summary>
	/// Means the worker is currently employed and receiving benefits (default status for most active workers).
	/// </summary>
	[DataverseEnum(200000001)]
    Employed,

	/// <summary>
	/// Indicates the worker's employment has ended, typically triggering benefit termination (eligible for COBRA if applicable).
	/// </summary>
	[DataverseEnum(200000002)]
    Terminated,

	/// <summary>
	/// Indicates the worker has retired, prompting benefit processing aligned with retiree rules.
	/// </summary>
	[DataverseEnum(200000003)]
    Retired,

	/// <summary>
	/// A temporary break in employment, often used for Family and Medical Leave Act cases.
	/// </summary>
	[DataverseEnum(200000004), Display(Description = "Leave of absence")]
    LeaveOfAbsence,

	/// <summary>
	/// Indicates a reduction in force, which may qualify for COBRA.
	/// </summary>
	[DataverseEnum(200000005)]
    Layoff,

	/// <summary>
	/// Indicates termination with continued coverage via COBRA, prompting specific benefit processing.
	/// </summary>
	[DataverseEnum(200000006), Display(Description = "Terminated with COBRA")]
    TerminatedWithCOBRA,

	/// <summary>
	/// Indicates termination with a severance package, which may influence benefit continuation.
	/// </summary>
	[DataverseEnum(200000007), Display(Description = "Terminated with severance")]
    TerminatedWithSeverance,

	/// <summary>
	/// Indicates the worker has passed away, leading to benefit and termination updates.
	/// </summary>
	[DataverseEnum(200000008)]
    Deceased,

	/// <summary>
	/// Indicates a temporary layoff status, with potential to return to employment.
	/// </summary>
	[DataverseEnum(200000009), Display(Description = "Temporary layoff")]
    TemporaryLayoff
}
