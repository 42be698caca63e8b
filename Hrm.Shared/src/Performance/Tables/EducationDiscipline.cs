/*
 * Stores an education discipline under a unique name of up to 15 characters; its categories are
 * reached through EducationDisciplineCategoryEducationDisciplineRel join rows, not a direct list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables
{
    [ODataTable]
    [Index(nameof(Name), IsUnique = true)]
    public record EducationDiscipline : BaseTable
    {
        [Required]
        [MaxLength(15)]
        [Editable(false)]
        public required string Name { get; set; }

        [MaxLength(60)]
        public string? Description { get; set; }

        #region EF Core

        /// <summary>
        /// Set to null through default!, so it holds values only once EF Core fills it.
        /// </summary>
        public virtual ICollection<EducationDisciplineCategoryEducationDisciplineRel> EducationDisciplineCategoryEducationDisciplineRels { get; set; } = default!;


        #endregion
    }
}
