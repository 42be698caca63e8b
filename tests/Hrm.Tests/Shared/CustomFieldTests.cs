/*
 * Tests the CustomField extensions on BaseTable, which write a value under a name and read it back
 * as a chosen type. Writing an existing name replaces its value rather than adding a second field.
 * It also tests the hash of one field and of a field list.
 */
using System.Text.Json;
using Hrm.Shared.App.Extensions;
using Hrm.Shared.App.Tables;

namespace Hrm.Tests.Shared;

/// <summary>
/// Custom fields on a row, read and written by name, and their hash.
/// </summary>
public class CustomFieldTests
{
    /// <summary>
    /// Builds a field with the given name and sets its value through SetValue.
    /// </summary>
    private static CustomField Field(string name, object value)
    {
        var field = new CustomField { Name = name };
        field.SetValue(value);
        return field;
    }

    [Fact]
    public void CustomFieldIsWrittenOnceAndReadByItsName()
    {
        var row = new BaseTable();
        row.CustomField("Age", 42);
        Assert.Equal(42, row.CustomField<int>("Age"));

        row.CustomField("Age", "x");
        Assert.Single(row.CustomFields!);
        Assert.Equal("x", row.CustomField<string>("Age"));

        // Lookup by name is case sensitive: a wrong-case name or a missing name throws
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => row.CustomField<string>("age"));
        Assert.Throws<InvalidOperationException>(() => row.CustomField<string>("Missing"));
        // The stored string "x" cannot be read as an int, so deserialization throws a
        // JsonException.
        Assert.ThrowsAny<JsonException>(() => row.CustomField<int>("Age"));
        row.CustomFields = null;
        // With the list itself set to null, reading throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => row.CustomField<int>("Age"));
    }

    [Fact]
    public void HashIgnoresNameCaseAndListOrder()
    {
        Assert.Equal(Field("Age", 1).GetHashCode(), Field("AGE", 1).GetHashCode());
        Assert.NotEqual(Field("Age", 1).GetHashCode(), Field("Age", 2).GetHashCode());
        // GetListHashCode ignores list order but still ties each value to its name, so swapping
        // the values between two names changes the hash.
        Assert.Equal(new List<CustomField> { Field("A", 1), Field("B", 2) }.GetListHashCode(),
            new List<CustomField> { Field("B", 2), Field("A", 1) }.GetListHashCode());
        Assert.NotEqual(new List<CustomField> { Field("A", 1), Field("B", 2) }.GetListHashCode(),
            new List<CustomField> { Field("A", 2), Field("B", 1) }.GetListHashCode());

        // A field whose value was never set cannot be hashed.
        Assert.Throws<InvalidOperationException>(() => new CustomField { Name = "A" }.GetHashCode());
        Assert.Throws<NullReferenceException>(() => (Field("A", 1) with { Name = null! }).GetHashCode());
    }
}
