namespace Hrm.Shared.Boarding.Tables;

/// <summary>
/// A file attached to a message template, kept in the template's JSON column. Nothing here reads
/// its members yet, so it declares none.
/// </summary>
public record MessageTemplateAttachment
{
}
