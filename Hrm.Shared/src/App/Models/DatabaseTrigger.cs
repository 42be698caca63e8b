/*
 * Records whether a trigger, keyed by its name, is disabled.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.App.Models;

public record DatabaseTrigger
{
    [Key]
    public string Name { get; set; }
    
    public bool Disabled { get; set; }
}
