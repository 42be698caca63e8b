using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Defines the various types of security settings that can be applied to a form field.
    /// This enum is used to manage and configure field visibility and access permissions.
    /// </summary>
    public enum RequestSecurityProfileType
    {
        /// <summary>
        /// Indicates that the field will be displayed to users.
        /// </summary>
        Show = 0,

        /// <summary>
        /// Indicates that the field will be hidden from users.
        /// </summary>
        Hide = 1,

        /// <summary>
        /// Indicates that the field is set to read-only, preventing users from modifying its value.
        /// </summary>
        Readonly = 2,

        /// <summary>
        /// Indicates that the field's security setting is undefined.
        /// </summary>
        [Display(Name = "Not defined")]
        NotDefined = 3
    }
}
