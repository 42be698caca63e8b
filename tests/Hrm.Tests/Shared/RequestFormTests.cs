/*
 * Checks how a form field value is read back according to the field's data type and multi-select
 * flag, and how a form's tabs, groups and fields are flattened in order. The first test fills
 * every slot of one FormFieldValue with a distinct value and reads it through fields of each type.
 * The second builds nested FormData and compares the field walk of RequestForm with the values
 * gathered by RequestFormDetailView, including the null inputs where one returns empty and the
 * other throws.
 */
using Hrm.Shared.Request.Models;
using Hrm.Shared.Request.Tables;
using Hrm.Shared.Request.Views;

namespace Hrm.Tests.Shared;

/// <summary>
/// Request form field values and the walks over a form's fields.
/// </summary>
public class RequestFormTests
{
    [Fact]
    public void FieldValueComesFromTheSlotOfTheFieldsType()
    {
        var date = DateTimeOffset.UtcNow;
        // Each slot holds a different value, so every read shows which slot its field type maps
        // to.
        var value = new FormFieldValue
        {
            StringValue = "s", NumberValue = 3, DateValue = date, BoolValue = true, GuidValue = Guid.NewGuid(),
            IEnumerableStringValue = new List<string> { "a", "b" }, IEnumerableGuidValue = [Guid.Empty],
        };
        // The same multi flag is set on all three property sets, so one argument covers whichever
        // set a given type consults.
        object? Read(FormFieldDataType type, bool multi = false) => value.GetFieldValue(new FormField
        {
            FormFieldDataType = type,
            CheckedFieldProperties = new() { AllowMultiChecked = multi },
            DropdownFieldProperties = new() { AllowMultiSelection = multi },
            TableDropdownFieldProperties = new() { AllowMultiSelection = multi },
        });

        Assert.Equal("s", Read(FormFieldDataType.Dropdown));
        // Assert.Same passes only if the multi-select dropdown returns the very object that
        // ListStringValue returns.
        Assert.Same(value.ListStringValue, Read(FormFieldDataType.Dropdown, true));
        Assert.Equal(true, Read(FormFieldDataType.Checkbox));
        Assert.Equal(true, Read(FormFieldDataType.Toggle));
        // A multi-checked checkbox yields a string array holding the items of
        // IEnumerableStringValue in order.
        Assert.Equal(["a", "b"], (string[])Read(FormFieldDataType.Checkbox, true)!);
        Assert.Equal(value.GuidValue, Read(FormFieldDataType.TableDropdown));
        Assert.Equal([Guid.Empty], (Guid[])Read(FormFieldDataType.TableDropdown, true)!);
        Assert.Equal(3, Read(FormFieldDataType.Number));
        Assert.Equal(date, Read(FormFieldDataType.DatePicker));
        Assert.Equal(value.GuidValue, Read(FormFieldDataType.PickList));
        Assert.Equal(value.GuidValue, Read(FormFieldDataType.Attachment));
        Assert.All(new[] { FormFieldDataType.Text, FormFieldDataType.Radio, FormFieldDataType.ReferenceType }, t => Assert.Equal("s", Read(t)));

        // ListStringValue becomes null with IEnumerableStringValue, so it is derived from that
        // slot.
        value.IEnumerableStringValue = null;
        Assert.Null(value.ListStringValue);
        Assert.Throws<NullReferenceException>(() => value.GetFieldValue(null!));
    }

    [Fact]
    public void FormFieldsAreWalkedTabByGroupByField()
    {
        // The Guid's first component is n, so Field(3) always gets the same id and ids 1 to 3 stay
        // distinct.
        FormField Field(int n) => new() { FieldId = new Guid(n, 0, 0, new byte[8]) };
        // The empty group and the empty middle tab add no fields, and the walk passes them without
        // error.
        var data = new FormData
        {
            FormTabs =
            [
                new() { FormFieldGroups = [new() { FormFields = [Field(1), Field(2)] }, new()] },
                new(),
                new() { FormFieldGroups = [new() { FormFields = [Field(3)] }] },
            ]
        };
        var ids = new[] { 1, 2, 3 }.Select(n => Field(n).FieldId);
        Assert.Equal(ids, new RequestForm { CustomFormData = data }.GetAllFormFields().Select(f => f.FieldId));
        var values = RequestFormDetailView.GetFieldValues(data);
        Assert.Equal(ids, values.Select(v => v.FieldId));
        // Each gathered value is the field's own FormFieldValue instance.
        Assert.Same(data.FormTabs[0].FormFieldGroups[0].FormFields[0].FormFieldValue, values[0].Value);

        // Null form data gives an empty walk, while GetFieldValues throws; with null FormTabs it
        // throws ArgumentNullException instead.
        Assert.Empty(new RequestForm { CustomFormData = null! }.GetAllFormFields());
        Assert.Throws<NullReferenceException>(() => RequestFormDetailView.GetFieldValues(null!));
        data.FormTabs = null!;
        Assert.Throws<ArgumentNullException>(() => RequestFormDetailView.GetFieldValues(data));
        Assert.Empty(new RequestForm { CustomFormData = data }.GetAllFormFields());

        Guid a = Guid.NewGuid(), b = Guid.NewGuid(), c = Guid.NewGuid();
        // AllIds joins allowed ids then read-only ids without removing repeats, so b appears
        // twice.
        Assert.Equal([a, b, b, c], new RequestFormFieldGroupSetting { AllowedGroupIds = [a, b], ReadOnlyGroupIds = [b, c] }.AllIds());
    }
}
