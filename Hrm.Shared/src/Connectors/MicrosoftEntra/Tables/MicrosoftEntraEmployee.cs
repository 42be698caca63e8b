/*
 * Entity Framework Core table row linking one Microsoft Entra user to its owning connector entity.
 * The composite unique index allows the same EntraId under different entities but only once per
 * entity. The Entra user details sit in a nested EntraRecord, initialized empty. ToString and
 * PrintMembers reproduce the record's generated format and also print the loaded parent entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Tables;
using Microsoft.EntityFrameworkCore;


namespace Hrm.Shared.Connectors.MicrosoftEntra.Tables;


[Table("MicrosoftEntraEmployees")]
[Index(
    nameof(MicrosoftEntraEntityId),
    nameof(EntraId),
    IsUnique = true)]
public record MicrosoftEntraEmployee : BaseTable
{
    public Guid MicrosoftEntraEntityId {
        get => field;
        set;
    }


    /// <summary>
    /// Deleting the parent entity also deletes its employee rows.
    /// </summary>
    [DeleteBehavior(DeleteBehavior.Cascade)]
    public virtual MicrosoftEntraEntity MicrosoftEntraEntity {
        // The null-forgiving operator only silences the warning: the value is null until it is
        // assigned or loaded.
        get => field!;
        set;
    }


    public Guid EntraId {
        get => field;
        set;
    }
    public Guid RefWorkerId {
        get => field;
        set;
    }


    [JsonColumn]
    public EntraRecord MicrosoftEntraRecord {
        get => field;
        set;
    } = new();


    /// <summary>
    /// PrintMembers always returns true, so the output always ends with " }", giving e.g.
    /// "MicrosoftEntraEmployee { &lt;base members&gt;, MicrosoftEntraEntityId = ..., ... }".
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("MicrosoftEntraEmployee");
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }


    protected override bool PrintMembers(StringBuilder builder)
    {
        // The comma is added only when the base type printed something, so no leading separator
        // appears.
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }
        builder.Append("MicrosoftEntraEntityId = ");
        builder.Append(MicrosoftEntraEntityId.ToString());
        builder.Append(", MicrosoftEntraEntity = ");
        // This appends the parent's own ToString output. The parent does not print its employees,
        // so there is no recursion. A null parent appends nothing.
        builder.Append(MicrosoftEntraEntity);
        builder.Append(", EntraId = ");
        builder.Append(EntraId.ToString());
        builder.Append(", RefWorkerId = ");
        builder.Append(RefWorkerId.ToString());
        builder.Append(", MicrosoftEntraRecord = ");
        builder.Append(MicrosoftEntraRecord);
        return true;
    }


    /// <summary>
    /// Every string field is nullable, so missing Entra values stay null rather than empty.
    /// </summary>
    public record EntraRecord
    {
        public string? Id {
            get => field; set;
        }
        public string? UserPrincipalName {
            get => field; set;
        }
        public string? MailNickname {
            get => field; set;
        }
        public bool AccountEnabled {
            get => field; set;
        }
        public string? DisplayName {
            get => field; set;
        }
        public string? GivenName {
            get => field; set;
        }
        public string? JobTitle {
            get => field; set;
        }
        public string? MobilePhone {
            get => field; set;
        }
        public string? Surname {
            get => field; set;
        }
        public string? CompanyName {
            get => field; set;
        }
        public string? Department {
            get => field; set;
        }
        public string? EmployeeId {
            get => field; set;
        }
        public string? EmployeeType {
            get => field; set;
        }
        public string? UserType {
            get => field; set;
        }
    }
}
