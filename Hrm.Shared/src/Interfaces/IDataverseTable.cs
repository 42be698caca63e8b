/*
 * Contract for records that hold a required Id, an optional DataverseId, creation and update
 * stamps, optional custom fields and a TableStatus.
 */
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Tables;
using Hrm.Shared.Interfaces;
using System.Collections.Generic;

namespace Hrm.Shared.Interfaces;

public interface IDataverseTable
{
    Guid? DataverseId { get; set; }

    Guid Id { get; set; }

    DateTimeOffset? CreatedDateTime { get; set; }

    DateTimeOffset? UpdatedDateTime { get; set; }

    string? CreatedBy { get; set; }

    string? UpdatedBy { get; set; }

    List<CustomField>? CustomFields { get; set; }

    TableStatus Status { get; set; }
}
