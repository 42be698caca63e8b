/*
 * Holds the required name and description of a goal template activity, each capped in length.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Performance.Tables
{
    public class GoalTemplateActivity
    {
        [Required]
        [MaxLength(100)]
        public string Name { get; set; }

        [Required]
        [MaxLength(300)]
        public string Description { get; set; }
    }
}
