/*
 * Kind of change in a payload: New, Update or Delete.
 */
namespace Hrm.Shared.App.Models
{
    public enum ChangePayloadType
    {
        New,
        Update,
        Delete
    }
}
