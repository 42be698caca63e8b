/*
 * Source kinds for a request built from an assignment: Worker (0) or Position (1).
 */
namespace Hrm.Shared.Request.Models;

public enum RequestFromAssignmentType
{
    Worker,
    Position
}
