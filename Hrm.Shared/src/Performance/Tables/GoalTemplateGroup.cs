/*
 * A named group of goal templates whose templates are linked in through join records. EF Core
 * keeps a unique index on Name, so no two groups can share a name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.Performance.Tables
{
    [Microsoft.EntityFrameworkCore.Index(nameof(Name), IsUnique = true)]
    [ODataTable]
    public record GoalTemplateGroup : BaseTable
    {
        [Required]
        [MaxLength(60)]
        public required string Name { get; set; }
        
        [MaxLength(255)]
        public string? Description { get; set; }
        
        /// <summary>
        /// Stays null unless loaded or set; each entry ties this group to one template.
        /// </summary>
        public virtual ICollection<GoalTemplateGroupGoalTemplateRel>? GoalTemplateGroupGoalTemplateRels { get; set; }
    }
}
