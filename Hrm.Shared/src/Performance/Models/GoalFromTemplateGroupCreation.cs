/*
 * Holds the input for creating goals from a template group for one worker: the ids, an initial
 * status, and a date range whose ends are each compared against the other.
 */
using System;

using Hrm.Shared.App.Attributes;
using Hrm.Shared.Performance.Enums;

namespace Hrm.Shared.Performance.Models
{

    public class GoalFromTemplateGroupCreation
    {
        public Guid GroupId { get; set; }
        public GoalStatus GoalStatus { get; set; }
        public Guid WorkerId { get; set; }

        [DataverseMap]
        [CompareWith("EndDate", CompareOperator.LessThan)]
        public DateTimeOffset StartDate { get; set; }

        [DataverseMap]
        [CompareWith("StartDate", CompareOperator.GreaterThan)]
        public DateTimeOffset EndDate { get; set; }

    }

}
