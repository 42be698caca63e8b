/*
 * Checks the helpers that read DataAnnotations and custom attributes off Shared table types: label
 * keys, translated labels, maximum length, range, display formats, disabled state and
 * number-sequence locks. The constructor gives each test its own ClientServices with a
 * case-insensitive label dictionary and installs it as the static
 * AttributeExtensions.ClientServices. The number-sequence test writes into that same instance's
 * application model. Most helpers have an instance form taking a property name, an instance form
 * taking a lambda and a static generic form, and the tests check that these agree.
 */
using Hrm.Client.Extensions;
using Hrm.Client.Services;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.TimeAttendance.Tables;

namespace Hrm.Tests.Client;

/// <summary>
/// Field metadata read from the attributes of the Shared tables, and the error paths it rests on.
/// </summary>
[Collection(ClientServicesCollection.Name)]
public class FieldMetadataTests
{
    private readonly ClientServices services = new(new HttpClient());

    public FieldMetadataTests()
    {
        services.LabelDictionary = new(StringComparer.OrdinalIgnoreCase) { ["transportationtype"] = "Transport", ["Greeting"] = "Hello {0} {1}" };
        AttributeExtensions.ClientServices = services;
    }

    [Fact]
    public void LabelsComeFromTheLabelAttributeElseTheFieldName()
    {
        var row = new WorkerTransportation();

        // TransportationTypeId's key comes from its label attribute, TransportationType, whereas
        // Day has none and falls back to its own name.
        Assert.Equal("TransportationType", row.GetLabelName(nameof(WorkerTransportation.TransportationTypeId)));
        Assert.Equal("Day", row.GetLabelName(nameof(WorkerTransportation.Day)));
        // The dictionary key is lower case, so the label lookup ignores case.
        Assert.Equal("Transport", row.GetLabel(nameof(WorkerTransportation.TransportationTypeId)));
        Assert.Equal("Transport", row.GetLabel(x => x.TransportationTypeId));
        // This overload takes the services explicitly instead of using the static instance.
        Assert.Equal("Transport", AttributeExtensions.GetLabel<WorkerTransportation>(x => x.TransportationTypeId, services));
    }

    [Fact]
    public void LengthRangeAndFormatAreTheAttributeValues()
    {
        var escalation = new WorkflowStepEscalation();
        Assert.Equal(130, escalation.GetMaxLength(nameof(WorkflowStepEscalation.Description)));
        // Null means the property has no length attribute.
        Assert.Null(escalation.GetMaxLength(nameof(WorkflowStepEscalation.Number)));
        Assert.Equal(130, AttributeExtensions.GetMaxLength<WorkflowStepEscalation>(x => x.Description!));
        Assert.Equal(1, AttributeExtensions.GetRangeMin<WorkflowStepEscalation>(x => x.Number));
        Assert.Equal(999, AttributeExtensions.GetRangeMax<WorkflowStepEscalation>(x => x.Number));

        var transport = new WorkerTransportation();
        var range = transport.GetRange(nameof(WorkerTransportation.Distance))!;
        // RangeAttribute holds its bounds as object, so they are cast to double for the
        // comparison.
        Assert.Equal((0.01, 99999.99), ((double)range.Minimum, (double)range.Maximum));
        Assert.Null(transport.GetRange(nameof(WorkerTransportation.Day)));
        Assert.Equal("{0:F2}", typeof(WorkerTransportation).GetDisplayFormat(nameof(WorkerTransportation.Distance)));
        // The attribute's {0:F2} format is given in Radzen numeric form as N2.
        Assert.Equal("N2", transport.GetDisplayFormatForRadzenNumeric(x => x.Distance));
        // The maximum is converted to the property's type: decimal for Distance, and long for
        // Counter even though its Range was declared with int bounds.
        Assert.Equal(99999.99m, AttributeExtensions.GetRangeMax<WorkerTransportation>(x => x.Distance));
        Assert.Equal(500L, AttributeExtensions.GetRangeMax<Counter>(x => x.Count));
    }

    private record Counter
    {
        [System.ComponentModel.DataAnnotations.Range(1, 500)]
        public long Count { get; set; }
    }

    [Fact]
    public void EditableFalseFieldsAreDisabledExceptWhenAdding()
    {
        // Fields marked not editable are disabled when editing but, as StartDate shows, enabled
        // when adding.
        Assert.True(AttributeExtensions.IsDisabled<WorkTimeTemplate>(x => x.Name, PageAction.Edit));
        Assert.True(AttributeExtensions.IsDisabled<LeaveEnrollment>(x => x.StartDate, PageAction.Edit));
        Assert.False(AttributeExtensions.IsDisabled<LeaveEnrollment>(x => x.StartDate, PageAction.Add));
    }

    [Fact]
    public void NumberSequenceFieldsAreReadOnlyOnCreate()
    {
        // Maps the Worker table name to its number-sequence fields, and the checks below read this
        // list.
        services.ApplicationModel.NumberSequenceConfigurationList = new() { ["Worker"] = [nameof(Worker.PersonnelNumber)] };
        var worker = new Worker();

        Assert.True(worker.IsDisabledByNumberSequence(nameof(Worker.PersonnelNumber), PageAction.Add));
        Assert.False(worker.IsDisabledByNumberSequence(nameof(Worker.PersonnelNumber), PageAction.Edit));
        Assert.False(worker.IsDisabledByNumberSequence(nameof(Worker.Name), PageAction.Add));
        // Position has no entry in the map, so the same field name is not locked there.
        Assert.False(new Position().IsDisabledByNumberSequence(nameof(Worker.PersonnelNumber), PageAction.Add));
        // The static form takes no page action and reports only whether the field is in the list.
        Assert.True(AttributeExtensions.IsDisabledByNumberSequence(typeof(Worker), nameof(Worker.PersonnelNumber)));
    }

    [Fact]
    public void AMissingAttributeThrowsMissingMemberException()
    {
        // Day has no Range attribute, so reading its Maximum throws instead of returning null.
        Assert.Throws<MissingMemberException>(() => AttributeExtensions.GetPropertyAttributeValue((WorkerTransportation x) => x.Day, (System.ComponentModel.DataAnnotations.RangeAttribute a) => a.Maximum));
    }

    [Fact]
    public void MissingKeysAndBadFormatsReadAtKey()
    {
        Assert.Equal("@Day", new WorkerTransportation().GetLabel(x => x.Day));
        // Arguments fill the placeholders by string formatting: Hello {0} {1} with a and b gives
        // Hello a b.
        Assert.Equal("Hello a b", services.Labels("greeting", "a", "b"));
        // One argument for two placeholders makes formatting fail, and the result is the @ form of
        // the key rather than an exception.
        Assert.Equal("@Greeting", services.Labels("Greeting", "a"));
    }
}
