using Hrm.Shared.Boarding.Enums;

namespace Hrm.Shared.Boarding.Tables
{
    /// <summary>
    /// Schedule settings for sending the welcome email.
    /// </summary>
    public record BoardingGuideSendScheduleSetting
    {
        /// <summary>
        /// When the email should be sent relative to the start date.
        /// </summary>
        public GuideActivityWhen When { get; set; }

        /// <summary>
        /// Number of days before or after the start date to send the email.
        /// </summary>
        public int NumberOfDays { get; set; } = 0;
    }
}
