/*
 * Ties a worker to a transportation type, an optional fuel type, the weekdays travelled and a
 * validated distance with its unit.
 */
using Hrm.Shared.Organization.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Hrm.Shared.Organization.Models
{
    public record WorkerTransportationCreation
    {
        public Guid Id { get; set; }

        public Guid TransportationTypeId { get; set; }

        public Guid WorkerId { get; set; }

        public Guid? FuelTypeId { get; set; }

        public List<DayOfWeek>? TravelFrequency { get; set; }

        /// <summary>
        /// Validation rejects values outside 0.01 to 99999.99, so zero fails; the value is
        /// displayed with two decimals, e.g. 12.5 as 12.50.
        /// </summary>
        [Range(0.01, 99999.99)]
        [DisplayFormat(DataFormatString = "{0:F2}")]
        public decimal Distance { get; set; }

        public DistanceUnit DistanceUnit { get; set; }
    }
}
