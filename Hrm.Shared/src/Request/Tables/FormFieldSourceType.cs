namespace Hrm.Shared.Request.Tables
{
    /// <summary>
    /// Specifies the data source type of a specific form field.
    /// </summary>
    public enum FormFieldSourceType
    {
        /// <summary>
        /// Custom is the only source type, so every field reads as Custom.
        /// </summary>
        Custom = 0 // Custom form field
    }
}
