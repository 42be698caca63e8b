/*
 * Guide activity kinds, each with a Display Name token; only WebContent and PowerApps also carry a
 * Description.
 */
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.Boarding.Enums;

/// <summary>
/// Activity information see https://fonts.google.com/icons?selected=Material+Icons+Round
/// </summary>
public enum GuideActivityType
{
    [Display(Name = "text_ad")]
    Section,

    [Display(Name = "clarify")]
    Activity,

    [Display(Name = "youtube_activity")]
    Youtube,

    [Display(Name = "movie")]
    Vimeo,

    [Display(Name = "smart_display")]
    Stream,

    /// <summary>
    /// The two iframe members come last, valued 5 and 6, while Section is 0.
    /// </summary>
    [Display(Name = "browse_activity", Description = "Web content (iframe)")]
    WebContent,

    [Display(Name = "shelf_position", Description = "Power apps (iframe)")]
    PowerApps
}
