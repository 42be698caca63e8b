/*
 * Rating display symbols with explicit values: None is 0 and Star is 1.
 */
namespace Hrm.Shared.Performance.Enums;

public enum RatingSymbol
{
    None = 0,
    Star = 1
}
