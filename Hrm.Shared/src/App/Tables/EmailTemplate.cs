/*
 * Stores named email templates: a type, a functional area, an optional subject and body, and a
 * list of attachment records kept in a JSON column. The attachment list is left out of
 * System.Text.Json and data-contract serialization, but it still takes part in text output,
 * hashing and equality. EmailBodyAttachment is a standalone record whose equality also checks the
 * runtime type, so a derived attachment never equals a plain one with the same values. In both
 * records the print, hash, compare and copy members list the same fields, and these lists have to
 * change together.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Tables;

[ODataTable]
[Index(nameof(Name), IsUnique = true)]
public record EmailTemplate :
    BaseTable
{
    private string name;

    private EmailType emailType;

    private FunctionalArea functionalArea;

    private string emailSubject;

    private string emailBody;

    /// <summary>
    /// Set to an empty list by the public constructor; hashing and equality treat it by reference,
    /// never by its contents.
    /// </summary>
    private List<EmailBodyAttachment> emailBodyAttachments;

    [Required]
    [MaxLength(30)]
    public string Name
    {
        get =>
            name;
        set =>
            name = value;
    }

    public EmailType EmailType
    {
        get =>
            emailType;
        set =>
            emailType = value;
    }

    public FunctionalArea FunctionalArea
    {
        get =>
            functionalArea;
        set =>
            functionalArea = value;
    }

    [MaxLength(60)]
    public string? EmailSubject
    {
        get =>
            emailSubject;
        set =>
            emailSubject = value;
    }

    public string? EmailBody
    {
        get =>
            emailBody;
        set =>
            emailBody = value;
    }

    /// <summary>
    /// JsonIgnore and IgnoreDataMember drop this list both when such payloads are written and when
    /// they are read, so those payloads neither carry nor replace attachments; JsonColumn is a
    /// separate marker.
    /// </summary>
    [JsonColumn]
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Runtime.Serialization.IgnoreDataMember]
    public List<EmailBodyAttachment> EmailBodyAttachments
    {
        get =>
            emailBodyAttachments;
        set =>
            emailBodyAttachments = value;
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("EmailTemplate");
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(" ");
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected override bool PrintMembers(System.Text.StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }
        builder.Append("Name = ");
        builder.Append(Name);
        builder.Append(", EmailType = ");
        // An enum prints its member name, or its number when the value matches no member.
        builder.Append(this.EmailType.ToString());
        builder.Append(", FunctionalArea = ");
        builder.Append(FunctionalArea.ToString());
        builder.Append(", EmailSubject = ");
        builder.Append(EmailSubject);
        builder.Append(", EmailBody = ");
        builder.Append(EmailBody);
        builder.Append(", EmailBodyAttachments = ");
        // List has no ToString of its own, so this appends the list's type name, not the
        // attachments.
        builder.Append(EmailBodyAttachments);
        return true;
    }
#pragma warning disable CA1065
    public override int GetHashCode()
    {
        // Same chained multiply-and-add as the other tables. Because the list's hash is its
        // reference hash, two templates with matching attachments in separate lists generally hash
        // differently.
        return (((((((base.GetHashCode() * -1521134295)
        + EqualityComparer<string>.Default.GetHashCode(name)) * -1521134295
        + EqualityComparer<EmailType>.Default.GetHashCode(emailType)) * -1521134295
        + EqualityComparer<FunctionalArea>.Default.GetHashCode(functionalArea)) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(emailSubject)) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(emailBody)) * -1521134295
        + EqualityComparer<List<EmailBodyAttachment>>.Default.GetHashCode(emailBodyAttachments));
    }

    public virtual bool Equals(EmailTemplate other)
    {
        // Attachment lists match only when both templates hold the same list instance. A template
        // copied with a with-expression therefore still equals its original.
        return ((object)this == other) || (base.Equals(other)) && EqualityComparer<string>.Default.Equals(name, other.name) && EqualityComparer<EmailType>.Default.Equals(emailType, other.emailType) && EqualityComparer<FunctionalArea>.Default.Equals(functionalArea, other.functionalArea) && EqualityComparer<string>.Default.Equals(emailSubject, other.emailSubject) && EqualityComparer<string>.Default.Equals(emailBody, other.emailBody) && EqualityComparer<List<EmailBodyAttachment>>.Default.Equals(emailBodyAttachments, other.emailBodyAttachments);
    }

    protected EmailTemplate(EmailTemplate original) : base(original)
    {
        name = original.name;
        emailType = original.emailType;
        functionalArea = original.functionalArea;
        emailSubject = original.emailSubject;
        emailBody = original.emailBody;
        // The copy shares the attachment list, so an attachment added through the copy also
        // appears in the original, and the two still compare equal.
        emailBodyAttachments = original.emailBodyAttachments;
    }

    public EmailTemplate()
        :
        base()
    {
        emailBodyAttachments = new List<EmailBodyAttachment>();
    }
#pragma warning restore CA1065
}

public record EmailBodyAttachment
{
    private string fileName;

    private string blobName;

    private DateTimeOffset createdDate;

    private string createdBy;

    [Required]
    [MaxLength(100)]
    [Label("File")]
    public string FileName
    {
        get =>
            fileName;
        set =>
            fileName = value;
    }
    
    [Required]
    [MaxLength(100)]
    public string BlobName
    {
        get =>
            blobName;
        set =>
            blobName = value;
    }

    public DateTimeOffset CreatedDate
    {
        get =>
            createdDate;
        set =>
            createdDate = value;
    }
    
    [MaxLength(256)]
    public string CreatedBy
    {
        get =>
            createdBy;
        set =>
            createdBy = value;
    }

    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("EmailBodyAttachment");
        builder.Append(" { ");
        // For FileName "a.pdf", BlobName "b1" and a null CreatedBy, the result is
        // "EmailBodyAttachment { FileName = a.pdf, BlobName = b1, CreatedDate = <date>, CreatedBy
        // =  }"; the null appends nothing.
        if (PrintMembers(builder))
        {
            builder.Append(" ");
        }
        builder.Append('}');
        return builder.ToString();
    }

    /// <summary>
    /// When the stack is nearly used up this throws InsufficientExecutionStackException, which
    /// stops runaway recursion through nested printing.
    /// </summary>
    protected virtual bool PrintMembers(System.Text.StringBuilder builder)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("FileName = ");
        builder.Append(FileName);
        builder.Append(", BlobName = ");
        builder.Append(BlobName);
        builder.Append(", CreatedDate = ");
        // DateTimeOffset.ToString uses the current culture, so the same date prints differently
        // between machines.
        builder.Append(CreatedDate.ToString());
        builder.Append(", CreatedBy = ");
        builder.Append(CreatedBy);
        return true;
    }
#pragma warning disable CA1065
    public override int GetHashCode()
    {
        // There is no base record, so the hash starts from the runtime type (EqualityContract) and
        // then folds in the four fields with the same multiplier.
        return ((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(fileName)) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(blobName)) * -1521134295
        + EqualityComparer<DateTimeOffset>.Default.GetHashCode(createdDate)) * -1521134295
        + EqualityComparer<string>.Default.GetHashCode(createdBy));
    }

    public virtual bool Equals(EmailBodyAttachment? other)
    {
        // Returns false for null through the other != null check, and for a derived record with
        // equal fields through the EqualityContract comparison.
        return ((object)this == other) || (other != null && EqualityContract == other.EqualityContract) && EqualityComparer<string>.Default.Equals(fileName, other.fileName) && EqualityComparer<string>.Default.Equals(blobName, other.blobName) && EqualityComparer<DateTimeOffset>.Default.Equals(createdDate, other.createdDate) && EqualityComparer<string>.Default.Equals(createdBy, other.createdBy);
    }

    /// <summary>
    /// All four fields are strings or DateTimeOffset, so the copy shares no mutable state with the
    /// original.
    /// </summary>
    protected EmailBodyAttachment(EmailBodyAttachment original)
    {
        fileName = original.fileName;
        blobName = original.blobName;
        createdDate = original.createdDate;
        createdBy = original.createdBy;
    }

    public EmailBodyAttachment()
        :
        base()
    {
    }
#pragma warning restore CA1065
}
