/*
 * Generic holder for one optional value of type T, exposed as Value.
 */
namespace Hrm.Client.Models;

public class ODataObjectResult<T>
{
    public T? Value { get; set; }
}
