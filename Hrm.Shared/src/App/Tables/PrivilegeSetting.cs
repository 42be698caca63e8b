using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;
using System;
using Hrm.Shared.App.Extensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Hrm.Shared.App.Tables;

public class PrivilegeSetting
{
    public PrivilegeSetting()
    {
    }
    public PrivilegeSetting( PrivilegeType privilegeType)
    {
        PrivilegeType = privilegeType;
    }
    /// <summary>
    /// Only this constructor sets AccessLevel to TeamUser; the others leave it at the enum's zero
    /// value.
    /// </summary>
    public PrivilegeSetting( PrivilegeType privilegeType, object privilege)
    {
        PrivilegeType = privilegeType;
        Privilege = privilege;
        AccessLevel = AccessLevel.TeamUser;
    }
    /// <summary>
    /// Dynamically defines if an Privilege type is based on User or Granular settings
    /// </summary>
    [Label("Type")]
    public PrivilegeType PrivilegeType { get; set; }
        
    /// <summary>
    /// Define the Unit of access details being allowed.
    /// </summary>
    [Editable(false)]
    public AccessLevel AccessLevel { get; set; }

    /// <summary>
    /// Not stored. Every PrivilegeType needs an entry in LicenseMap, or reading this fails.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    [Label("License")]
    public virtual LicenseModule LicenseModule => PrivilegeExtensions.LicenseMap[this.PrivilegeType];

    /// <summary>
    /// Serialized Json representation of <see cref="Privilege"/> being assigned.
    /// </summary>
    public string PrivilegeSet { get; set; }        

    /// <summary>
    /// Deserialized Json representation of <see cref="Privilege"/> being assigned.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public virtual object Privilege {
        // Deserializes again on each read, so edits to the returned object are lost unless
        // assigned back. A null or empty PrivilegeSet yields a new default object.
        get => this.PrivilegeObject(PrivilegeSet);
        // Stores only JSON. Changing PrivilegeType later makes the getter read that JSON as the
        // new type.
        set => PrivilegeObject(value);
    }

    /// <summary>
    /// Great the Privilege JSON schema and transform it into the underlying type.
    /// </summary>
    public virtual object PrivilegeObject(string privilegeSet)
    {
        return string.IsNullOrEmpty(privilegeSet)
            ? this.PrivilegeType.NewPrivilegeObject()
            : JsonSerializer.Deserialize(privilegeSet, this.PrivilegeType.GetPrivilegeType(),JsonOptions.DefaultSerializerOptions);
    }

    /// <summary>
    /// Great the Privilege JSON schema.
    /// </summary>
    public virtual void PrivilegeObject<T>(T PrivilegeObjectSet)
    {
        // When T is object, the runtime type's properties are written.
        this.PrivilegeSet = JsonSerializer.Serialize(PrivilegeObjectSet, JsonOptions.DefaultSerializerOptions);
    }
}
