/*
 * Exception for a record that already exists, with a caller-given or a fixed default message.
 */
namespace Hrm.Shared.App.Exceptions;

public class ItemAlreadyExistsException : Exception
{
  public ItemAlreadyExistsException(string message) : base(message)
  {
  }

  public ItemAlreadyExistsException() : base("This record already exists!.")
  {
  }
}
