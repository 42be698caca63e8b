/*
 * One entry of Parameter's PositionDimensions JSON list, pairing a dimension with an optional
 * value; names are capped at 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Tables;

public class PositionDimension
{
    public Guid DimensionId { get; set; } 
    [MaxLength(30)]
    public string DimensionName { get; set; }
    public Guid? DimensionValueId { get; set; } 
    [MaxLength(30)]
    public string DimensionValueName { get; set; }
    public bool IsExisting { get; set; }
}
