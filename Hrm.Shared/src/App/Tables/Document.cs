/*
 * Holds one boolean flag and is stored in Parameter's DocumentParams JSON column.
 */
namespace Hrm.Shared.App.Tables;

public class Document
{
    public bool EmptyJSONnotAllowedSoAddSomething { get; set; }
}
