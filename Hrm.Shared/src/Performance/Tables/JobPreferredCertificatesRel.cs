/*
 * Links a job to a certificate type it prefers and records an importance level. The unique index
 * allows each certificate type at most once per job.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Organization.Tables;
using Hrm.Shared.Performance.Enums;
using Microsoft.EntityFrameworkCore;

namespace Hrm.Shared.Performance.Tables
{
    [Microsoft.EntityFrameworkCore.Index(nameof(CertificateTypeId), nameof(JobId), IsUnique = true)]
    [ODataTable]
    public record JobPreferredCertificatesRel : BaseTable
    {
        [Required]
        [Label("CertificateType")]
        [Editable(false)]
        public Guid CertificateTypeId { get; set; }
        
        /// <summary>
        /// Restrict blocks deleting a certificate type while rows here still point to it.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Restrict)]
        public virtual CertificateType CertificateType { get; set; }

        [Required]
        public Guid JobId { get; set; }
        
        /// <summary>
        /// Cascade deletes these rows when their job is deleted.
        /// </summary>
        [DeleteBehavior(DeleteBehavior.Cascade)]
        public virtual Job Job { get; set; }
        
        public Importance Importance { get; set; }
    }
}
