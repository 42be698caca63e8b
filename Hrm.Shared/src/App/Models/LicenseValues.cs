/*
 * Holds the values of a license, such as customer, tenant, expiration dates, modules, connectors
 * and user counts per tier.
 */
namespace Hrm.Shared.App.Models;

public class LicenseValues
{
    public string CustomerName { get; set; } = null!;
    public Guid TenantId { get; set; }
    public DateTimeOffset FileExpiration { get; set; }
    public DateTimeOffset Expiration { get; set; }
    /// <summary>
    /// Modules and Connectors stay null until assigned, because null! only silences the compiler
    /// warning.
    /// </summary>
    public string[] Modules { get; set; } = null!;
    public string[] Connectors { get; set; } = null!;
    public long Qty { get; set; }
    public long EnterpriseUsers { get; set; }
    public long TeamUsers { get; set; }
    public long StaffUsers { get; set; }
}
