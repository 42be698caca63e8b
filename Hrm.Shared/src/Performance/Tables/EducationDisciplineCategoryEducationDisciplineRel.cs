/*
 * Links one education discipline category to one education discipline, forming a many-to-many
 * relation; the composite unique index lets each pair appear once, while either side may appear in
 * many rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Hrm.Shared.App.Tables;
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.Performance.Tables
{
    [ODataTable]
    [Index(nameof(EducationDisciplineCategoryId), nameof(EducationDisciplineId), IsUnique = true)]
    public record EducationDisciplineCategoryEducationDisciplineRel : BaseTable
    {
        public Guid EducationDisciplineCategoryId { get; set; }
        /// <summary>
        /// Restrict refuses to delete a category or discipline still referenced by a link row, so
        /// remove those rows first.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual EducationDisciplineCategory EducationDisciplineCategory { get; set; } = default!;

        public Guid EducationDisciplineId { get; set; }
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual EducationDiscipline EducationDiscipline { get; set; } = default!;
    }
}
