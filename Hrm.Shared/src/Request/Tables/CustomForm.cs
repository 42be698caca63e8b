/*
 * Defines a named form template whose layout is a tree: CustomForm holds one FormData, which lists
 * FormTab records, each with its own list of FormFieldGroup entries. The collections start empty,
 * so a new form can be filled in without null checks, and each form's Name must be unique.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Request.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// The unique index on Name means saving a second form with an existing name fails at the
    /// database.
    /// </summary>
    [Index(nameof(Name), IsUnique = true)]
    [ODataTable(null)]
    public record CustomForm : BaseTable
    {
        [Required]
        [MaxLength(30)]
        public string Name { get; set; }

        [MaxLength(256)]
        public string Description { get; set; }

        public TemplateType Template { get; set; }

        /// <summary>
        /// This starts as an empty FormData, so CustomFormData.FormTabs can be used right after
        /// construction.
        /// </summary>
        [JsonColumn]
        public FormData CustomFormData { get; set; } = new();
    }

    public record FormData
    {
        public List<FormTab> FormTabs { get; set; } = new List<FormTab>();
    }

    [Owned] // Treat FormTab as a nested object
    public record FormTab
    {
        public Guid TabId { get; set; }

        [Required]
        [MaxLength(30)]
        public string Name { get; set; }

        [MaxLength(256)]
        public string Description { get; set; }

        [Label("Columns")]
        public RowColumn RowColumn { get; set; }

        public List<FormFieldGroup> FormFieldGroups { get; set; } = new List<FormFieldGroup>();
    }
}
