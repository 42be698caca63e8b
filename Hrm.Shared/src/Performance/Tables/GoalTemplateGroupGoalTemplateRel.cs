/*
 * A join record that links goal template groups to goal templates in a many-to-many relationship.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.Performance.Tables
{
    /// <summary>
    /// The unique composite index stops the same template from being linked to the same group
    /// twice.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Index(nameof(GoalTemplateGroupId), nameof(GoalTemplateId), IsUnique = true)]
    [ODataTable]
    public record GoalTemplateGroupGoalTemplateRel : BaseTable
    {
        public Guid GoalTemplateGroupId { get; set; }
        
        public virtual GoalTemplateGroup GoalTemplateGroup { get; set; }
        
        public Guid GoalTemplateId { get; set; }
        
        public virtual GoalTemplate GoalTemplate { get; set; }
    }
}
