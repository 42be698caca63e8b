using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Views;

namespace Hrm.Shared.Organization.Views;

/// <summary>
/// Represents a view for the table "Worker".
/// </summary>
[ODataView(typeof(Organization.Tables.Worker), "All")]
public record WorkerView : BaseView
{
    /// <summary>
    /// FirstName property.
    /// </summary>
    public string? FirstName { get; set; }
    /// <summary>
    /// LastName property.
    /// </summary>
    public string? LastName { get; set; }
    /// <summary>
    /// Name property.
    /// </summary>
    public string? Name { get; set; }
    /// <summary>
    /// Job property.
    /// </summary>
    [Label("Job")]
    public string? JobName { get; set; }
    /// <summary>
    /// PersonnelNumber property.
    /// </summary>
    public string? PersonnelNumber { get; set; }
    /// <summary>
    /// ProfileImage property.
    /// </summary>
    public string? ProfileImage { get; set; }
    /// <summary>
    /// ShortName property.
    /// </summary>
    public string? ShortName { get; set; }
    /// <summary>
    /// Email property.
    /// </summary>
    public string? Email { get; set; }
    /// <summary>
    /// PositionId property.
    /// </summary>
    public string? PositionId { get; set; }
    /// <summary>
    /// TitleId property.
    /// </summary>
    public string? TitleId { get; set; }
    /// <summary>
    /// PhoneNumber property.
    /// </summary>
    public string? PhoneNumber { get; set; }
    /// <summary>
    /// ReportingTo property.
    /// </summary>
    [Label("ReportingTo")]
    public string? ReportTo { get; set; }
    /// <summary>
    /// DepartmentName property.
    /// </summary>
    [Label("Department")]
    public string? DepartmentName { get; set; }
    /// <summary>
    /// WorkType property.
    /// </summary>
    public string? WorkType { get; set; }
    /// <summary>
    /// ContractType property.
    /// </summary>
    public string? ContractType { get; set; }
}
