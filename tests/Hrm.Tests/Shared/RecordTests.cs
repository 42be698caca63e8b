/*
 * Uses reflection on a list of table types to check their record members. Every writable property
 * a sample value can be built for must show in ToString, survive the clone method, and take part
 * in Equals and GetHashCode. A second test pins the exact text of one record and several edge
 * cases of equality.
 */
using System.Reflection;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Connectors.MicrosoftEntra.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.PayrollInterface.Tables;

namespace Hrm.Tests.Shared;

/// <summary>
/// The hand-written record members (ToString/PrintMembers, Equals, GetHashCode, copy constructor).
/// </summary>
public class RecordTests
{
    /// <summary>
    /// Builds a value from n for each supported property type. Unsupported types return null, and
    /// their properties are skipped. Odd and even n give different values: for bool, n=1 gives true
    /// and n=2 gives false.
    /// </summary>
    private static object? Sample(Type type, int n)
    {
        // Nullable properties get a value of their underlying type.
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type == typeof(string) ? $"s{n}" : type == typeof(Guid) ? new Guid(n, 0, 0, new byte[8]) : type == typeof(bool) ? n % 2 == 1
            : type == typeof(int) ? n : type == typeof(decimal) ? n + 0.5m : type == typeof(DateTimeOffset) ? new DateTimeOffset(2000 + n, 1, 1, 0, 0, 0, TimeSpan.Zero)
            : type.IsEnum ? Enum.ToObject(type, n) : null;
    }

    /// <summary>
    /// Invokes the record's clone method, the one a with expression uses, by reflection on the
    /// runtime type.
    /// </summary>
    private static object Copy(object row) => row.GetType().GetMethod("<Clone>$")!.Invoke(row, null)!;

    [Theory]
    [InlineData(typeof(DashboardSetup))]
    [InlineData(typeof(DataverseEntity))]
    [InlineData(typeof(EmailTemplate))]
    [InlineData(typeof(EmailBodyAttachment))]
    [InlineData(typeof(FilterGroup))]
    [InlineData(typeof(CompFixedPlan))]
    [InlineData(typeof(CostCenter))]
    [InlineData(typeof(Currency))]
    [InlineData(typeof(FixedCompensationAction))]
    [InlineData(typeof(FuelType))]
    [InlineData(typeof(IdentificationType))]
    [InlineData(typeof(IssuingAgency))]
    [InlineData(typeof(LoanItem))]
    [InlineData(typeof(LoanType))]
    [InlineData(typeof(NamePrefix))]
    [InlineData(typeof(NameSuffix))]
    [InlineData(typeof(WorkerPhoneContact))]
    [InlineData(typeof(RolePrivilege))]
    [InlineData(typeof(TableLog))]
    [InlineData(typeof(TableLogConfig))]
    [InlineData(typeof(User))]
    [InlineData(typeof(MicrosoftEntraEmployee))]
    [InlineData(typeof(MicrosoftEntraEntity))]
    [InlineData(typeof(WorkerWageCodeLine))]
    public void EveryOwnMemberIsPrintedCopiedAndCompared(Type type)
    {
        var row = Activator.CreateInstance(type)!;
        // Takes only properties declared on the type itself, so inherited members are left out.
        var members = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.CanWrite && Sample(p.PropertyType, 1) != null).ToList();
        Assert.NotEmpty(members);
        for (var i = 0; i < members.Count; i++)
            members[i].SetValue(row, Sample(members[i].PropertyType, 2 * i + 1));

        var copy = Copy(row);
        Assert.Equal(row, copy);
        Assert.Equal(row.GetHashCode(), copy.GetHashCode());
        // Equals(null) must return false rather than throw.
        Assert.False(row.Equals(null));
        var text = row.ToString()!;
        Assert.StartsWith(type.Name + " { ", text);
        for (var i = 0; i < members.Count; i++)
        {
            // Each property appears as " Name = value", with the value formatted by its ToString.
            Assert.Contains($" {members[i].Name} = {members[i].GetValue(row)}", text);
            var changed = Copy(row);
            members[i].SetValue(changed, Sample(members[i].PropertyType, 2 * i + 2));
            // Changing any one property on a copy must break equality, which proves that every
            // member takes part in Equals.
            Assert.NotEqual(row, changed);
        }
    }

    [Fact]
    public void RecordTextAndEqualityFollowTheirMembers()
    {
        // Null members print nothing after the equals sign, and lists and nested objects print
        // their type names.
        Assert.Equal("DashboardSetup { Id = 00000000-0000-0000-0000-000000000000, CreatedDateTime = , UpdatedDateTime = , CreatedBy = , UpdatedBy = , "
            + "CustomFields = System.Collections.Generic.List`1[Hrm.Shared.App.Tables.CustomField], Status = Placeholder, Name = Main, Description = , "
            + "Setting = Hrm.Shared.App.Tables.DashboardSetupSetting }", new DashboardSetup { Name = "Main" }.ToString());

        var setup = new DashboardSetup { Name = "Main" };
        var copy = setup with { };
        Assert.Equal((setup, setup.GetHashCode()), (copy, copy.GetHashCode()));
        // The with copy is shallow: Setting is the same object in both records.
        Assert.Same(setup.Setting, copy.Setting);

        var at = new DateTimeOffset(2025, 1, 1, 12, 0, 0, TimeSpan.Zero);
        // DateTimeOffset equality compares the instant, so the same moment at another offset still
        // compares equal.
        Assert.Equal(new EmailBodyAttachment { FileName = "a", CreatedDate = at }, new EmailBodyAttachment { FileName = "a", CreatedDate = at.ToOffset(TimeSpan.FromHours(2)) });
        Assert.Equal(new FilterOption(), new FilterOption());
        // Two separate fresh WorkerFilterOption objects still make the rows unequal, while two
        // rows with none are equal.
        Assert.NotEqual(new FilterOption { WorkerFilterOption = new() }, new FilterOption { WorkerFilterOption = new() });
    }
}
