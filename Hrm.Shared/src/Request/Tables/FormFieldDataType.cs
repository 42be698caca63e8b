/*
 * Enumerates the input kinds a form field can take, each with an explicit integer value; only some
 * members carry a Display description giving a spaced label.
 */
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Request.Tables
{ 
    /// <summary>
    /// Data type of the specific form field
    /// </summary>
    public enum FormFieldDataType
    {
        /// <summary>
        /// Zero is the enum default, so a field whose data type is never set reads as Empty.
        /// </summary>
        Empty = 0,

        Text = 1,

        [Display(Description = "Text area")]
        TextArea = 2,

        Number = 3,

        Dropdown = 4,

        [Display(Description = "Date picker")]
        DatePicker = 5,

        Toggle = 6,

        Radio = 7,

        Checkbox = 8,

        [Display(Description = "Reference type")]
        ReferenceType = 9,

        [Display(Description = "Table dropdown")]
        TableDropdown = 10,

        [Display(Description = "Attachment")]
        Attachment = 11,

        [Display(Description = "Picklist")]
        PickList = 12,

        Decimal = 13
    }
}
