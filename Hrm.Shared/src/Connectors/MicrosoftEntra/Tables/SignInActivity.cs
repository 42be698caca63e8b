/*
 * Declares an empty class with no properties, fields or methods.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Connectors.MicrosoftEntra.Tables;

public class SignInActivity
{
}
