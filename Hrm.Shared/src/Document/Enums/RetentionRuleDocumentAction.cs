/*
 * Retention outcome for a document: Delete (0) or Archive (1).
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Document.Enums;

public enum RetentionRuleDocumentAction
{
    Delete,
    Archive
}
