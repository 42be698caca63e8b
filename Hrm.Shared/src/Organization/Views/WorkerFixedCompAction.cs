/*
 * A plain data record for a pay-rate change: the record to expire, the compensation action, the
 * new rate and the period it covers.
 */
namespace Hrm.Shared.Organization.Views
{
    public record WorkerFixedCompAction
    {
        public Guid RecordToExpireId { get; set; }
        public Guid FixedCompensationActionId { get; set; }
        public DateTimeOffset EffectiveDate { get; set; }
        public DateTimeOffset ExpirationDate { get; set; }
        public decimal PayRate { get; set; }

        /// <summary>
        /// By default, a new action starts now in UTC and has no practical end date.
        /// </summary>
        public WorkerFixedCompAction()
        {
            this.EffectiveDate = DateTimeOffset.UtcNow;
            this.ExpirationDate = DateTimeOffset.MaxValue;
        }
    }
}
