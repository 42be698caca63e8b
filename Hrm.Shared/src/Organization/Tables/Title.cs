/*
 * Maps a job title to a Dataverse table and an OData set, identified by a required, uniquely
 * indexed TitleId.
 */
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;

using Microsoft.EntityFrameworkCore;

using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Tables;

[Index(nameof(TitleId), IsUnique = true)]
[DataverseTable("mserp_hcmtitleentity", "mserp_hcmtitleentities")]
[ODataTable("Titles")]
public record Title : BaseTable, IDataverseTable
{
    [ImportExportExclude]
    public Guid? DataverseId { get; set; }

    /// <summary>
    /// TitleId is the Dataverse key, is not editable there, and is capped at 65 characters.
    /// </summary>
    [DataverseKey]
    [DataverseMap]
    [DataverseEditable(false)]
    [Required]
    [MaxLength(65)]
    [Label("TitleId")]
    public string? TitleId { get; set; }

}
