using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Enums;

/// <summary>
/// The size of a dashboard card in grid cells. Each description reads width x height.
/// </summary>
public enum CardDimension
{
    [Display(Description = "1x1")]
    Small,
    [Display(Description = "2x1")]
    Wide,
    [Display(Description = "1x2")]
    Tall,
    [Display(Description = "2x2")]
    Large
}
