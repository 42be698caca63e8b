/*
 * Holds two sync switches, employees and images, both off until set.
 */
namespace Hrm.Shared.Connectors.BusinessCentral.Tables;

public partial record BusinessCentralEntity
{
    public record IntegrationSetting
    {
        public bool EnableEmployees { get; set; } = false;

        public bool EnabledImages { get; set; } = false;
    }
}
