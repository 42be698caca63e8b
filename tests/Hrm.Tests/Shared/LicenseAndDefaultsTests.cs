using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Models;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Enums;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Organization.Views;

namespace Hrm.Tests.Shared;

/// <summary>
/// S18: licence switches and the defaults new instances compute.
/// </summary>
public class LicenseAndDefaultsTests
{
    [Fact]
    public void EachLicenceSwitchTurnsOffItsOwnModuleOnly()
    {
        var all = new GeneralParam().LicenseEnabled();
        Assert.Equal(9, all.Count);
        Assert.All(all.Values, Assert.True);
        Assert.DoesNotContain(LicenseModule.General, all.Keys);
        Assert.DoesNotContain(LicenseModule.OrganizationManagement, all.Keys);

        var switches = typeof(GeneralParam).GetProperties().Where(p => p.Name.StartsWith("Enabled")).ToList();
        Assert.Equal(9, switches.Count);
        foreach (var property in switches)
        {
            var param = new GeneralParam();
            property.SetValue(param, false);
            Assert.Equal([Enum.Parse<LicenseModule>(property.Name["Enabled".Length..])], param.LicenseEnabled().Where(x => !x.Value).Select(x => x.Key));
        }
    }

    [Fact]
    public void NewInstancesCarryTheirComputedDefaults()
    {
        var environment = new EnvironmentSettings();
        Assert.Equal(("en-US", true, EnvironmentSettings.Variant.Text), (environment.DefaultLanguageId, environment.ShowEnvironmentName, environment.DefaultFormView));
        Assert.Empty(environment.MaintenanceWindow.DaysOfWeek);
        var global = new GlobalParameterModel();
        Assert.All(typeof(GlobalParameterModel).GetProperties().Where(p => p.Name.StartsWith("Enabled")), p => Assert.Equal(true, p.GetValue(global)));
        Assert.Equal(("en-US", EnvironmentSettings.Variant.Text), (global.DefaultLanguageId, global.DefaultFormView));

        Assert.NotEqual(new ConnectorModel().Id, new ConnectorModel().Id);
        var mail = new ConnectorModel.MailSetting();
        Assert.Equal((587, true), (mail.SmtpPort, mail.SmtpEnableSsl));
        Assert.Equal("https://contoso.cognitiveservices.azure.com/", new ConnectorModel.TextTranslationSetting().TextTranslationUri.ToString());
        var openAi = new ConnectorModel.OpenAISetting();
        Assert.Equal(("https://contoso.openai.azure.com/", "gpt-4o-mini"), (openAi.OpenAIUri.ToString(), openAi.ModelName));
        Assert.NotNull(new ConnectorModel.BusinessCentralSetting().Environment);

        var dashboard = new DashboardModel();
        Assert.NotEqual(Guid.Empty, dashboard.Id);
        Assert.Equal((true, true, true, true), (dashboard.Visible, dashboard.VisibleInTeams, dashboard.VisibleInRegularApp, dashboard.VisibleInWorkers));
        Assert.Empty(dashboard.Cards);
        Assert.Empty(new DashboardSetup().Setting.Cards);

        var plan = new CompFixedPlan { Name = "P" };
        Assert.Equal((DateTimeOffset.MinValue, DateTimeOffset.MaxValue, CompHireRule.NoHireRule, CompensationType.Grade), (plan.EffectiveDate, plan.ExpirationDate, plan.HireRule, plan.CompType));
        var before = DateTimeOffset.UtcNow;
        var action = new WorkerFixedCompAction();
        Assert.InRange(action.EffectiveDate, before, DateTimeOffset.UtcNow);
        Assert.Equal(DateTimeOffset.MaxValue, action.ExpirationDate);
    }
}
