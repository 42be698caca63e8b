/*
 * Exception for a failed privilege check; each enum constructor stores the value in its property
 * and puts it in the message, leaving the other property at its default, while the string
 * constructor sets neither.
 */
using Hrm.Shared.App.Enums;

namespace Hrm.Shared.App.Exceptions
{
  public class PrivilegeException : Exception
  {
    public PrivilegeValue PrivilegeValue { get; set; }
    public PrivilegeCrud PrivilegeCrud { get; set; }

    public PrivilegeException(PrivilegeValue privilegeValue) : base($"Privilege is set to {privilegeValue}")
    {
      PrivilegeValue = privilegeValue;
    }

    public PrivilegeException(PrivilegeCrud privilegeCrud) : base($"Privilege is set to {privilegeCrud}")
    {
      PrivilegeCrud = privilegeCrud;
    }

    public PrivilegeException(string message) : base(message)
    {
    }
  }
}
