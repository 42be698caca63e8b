/*
 * Records one page view, with its address, timing, session and client browser and operating
 * system.
 */
using System;

namespace Hrm.Shared.App.Models;
public record PageViewModel
{
    public string Url { get; set; } = null!;
    public string Name { get; set; } = null!;
    /// <summary>
    /// DateTimeOffset keeps the offset the time was recorded with.
    /// </summary>
    public DateTimeOffset Timestamp { get; set; }
    public TimeSpan Duration { get; set; }
    public string SessionId { get; set; } = null!;
    public string UserAgent { get; set; } = null!;
    public string OperatingSystem { get; set; } = null!;
    public string BrowserName { get; set; } = null!;
}
