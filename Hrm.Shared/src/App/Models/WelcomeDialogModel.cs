/*
 * Holds the welcome dialog's choices, each property tagged with a Label attribute.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System;

namespace Hrm.Shared.App.Models;

public record WelcomeDialogModel
{
    [Label("Options")] public DemoDataOption DemoDataOption { get; set; }
    [Label("DomainName")] public string DomainName { get; set; }
    /// <summary>
    /// Nullable, so it may be left unset.
    /// </summary>
    [Label("DemoUser")] public Guid? DemoUser { get; set; }
    [Label("Language")] public string Language { get; set; }
}
