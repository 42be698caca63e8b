/*
 * Stores a category that groups education disciplines, under a unique name; its links to
 * disciplines are the same join rows, seen from the category side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables
{
    [ODataTable( "EducationDisciplineCategories" )]
    [Index(nameof(Name), IsUnique = true)]
    public record EducationDisciplineCategory : BaseTable
    {
        /// <summary>
        /// The required modifier forces callers to set Name when creating the object, and the
        /// unique index makes the database reject a second category with the same name.
        /// </summary>
        [Required]
        [MaxLength(15)]
        [Editable(false)]
        public required string Name { get; set; }

        [MaxLength(60)]
        public string? Description { get; set; }

      #region EF Core

       public virtual ICollection<EducationDisciplineCategoryEducationDisciplineRel> EducationDisciplineCategoryEducationDisciplineRels { get; set; } = default!;


      #endregion
    }
}
