/*
 * Checks the shared serializer options and the four response envelopes. The options write
 * camel-case names and enum names, omit nulls, and read property names and enum values ignoring
 * case. Each envelope's Value property accepts only an array of that envelope's own record type.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Hrm.Shared;
using Hrm.Shared.App.Enums;
using Hrm.Shared.Connectors.BusinessCentral.Interfaces;
using Hrm.Shared.Connectors.BusinessCentral.Models;

namespace Hrm.Tests.Shared;

/// <summary>
/// The shared JSON options and the Business Central response envelopes.
/// </summary>
public class JsonOptionsTests
{
    /// <summary>
    /// A private record whose enum member and nullable string exercise the enum converter and the
    /// skipping of nulls.
    /// </summary>
    private record Sample(PrivilegeValue MyProp, string? Other);

    [Fact]
    public void SharedOptionsWriteCamelCaseEnumNamesAndSkipNulls()
    {
        Assert.Equal("""{"myProp":"Allow"}""", JsonSerializer.Serialize(new Sample(PrivilegeValue.Allow, null), JsonOptions.DefaultSerializerOptions));
        Assert.Equal(new Sample(PrivilegeValue.Deny, "x"), JsonSerializer.Deserialize<Sample>("""{"MYPROP":"deny","OTHER":"x"}""", JsonOptions.DefaultSerializerOptions));
        // Once the options have been used for serialization they are read-only, so setting a
        // property throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => JsonOptions.DefaultSerializerOptions.PropertyNameCaseInsensitive = true);
    }

    [Fact]
    public void EnvelopeValueTakesOnlyItsOwnRecordArray()
    {
        IBusinessCentralEntity[] envelopes = [new BusinessCentralEnvironment(), new BusinessCentralCompany(), new BusinessCentralEmployee(), new BusinessCentralPicture()];
        Type[] records = [typeof(BusinessCentralEnvironment.Environment), typeof(Hrm.Shared.Connectors.BusinessCentral.Tables.BusinessCentralCompany.Record),
            typeof(Hrm.Shared.Connectors.BusinessCentral.Tables.BusinessCentralEmployee.Record), typeof(Hrm.Shared.Connectors.BusinessCentral.Tables.BusinessCentralPicture.Record)];
        for (var i = 0; i < envelopes.Length; i++)
        {
            // Array.CreateInstance builds an array whose runtime element type is the record type.
            // Array covariance lets that array be cast to the interface array.
            var values = (IBusinessCentralValue[])Array.CreateInstance(records[i], 2);
            envelopes[i].Value = values;
            Assert.Same(values, envelopes[i].Value);
            // A plain interface array is not the envelope's record array, so the setter's cast
            // throws InvalidCastException.
            Assert.Throws<InvalidCastException>(() => envelopes[i].Value = new IBusinessCentralValue[1]);
            // The record array is reached through the interface type, so storing another
            // envelope's record in it fails at run time with ArrayTypeMismatchException.
            Assert.Throws<ArrayTypeMismatchException>(() => envelopes[i].Value[0] = (IBusinessCentralValue)Activator.CreateInstance(records[(i + 1) % records.Length])!);
        }
    }
}
