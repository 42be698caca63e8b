/*
 * Pairs a license text with its signature text.
 */
namespace Hrm.Shared.App.Models;

public class LicenseObject
{
    public string License { get; set; } = null!;
    public string Signature { get; set; } = null!;
}
