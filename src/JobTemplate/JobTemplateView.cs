/*
 * Input shape for one template row: required ids and duration, then up to two visits, each with
 * day, time slot, contractor and date, plus contractor display names.
 */
using System;

namespace EasyLink.Core.DTO.JobTemplate
{
    public class JobTemplateView
    {
        #region Required

        /// <summary>
        /// Non-nullable ids here default to 0 when not supplied, so a missing value looks like id
        /// 0; the nullable ones report absence as null.
        /// </summary>
        public Int32 PeriodId { get; set; }

        public Int32 ClientCompanyId { get; set; }

        public Int32? LocationId { get; set; }

        public Int32 JobTypeId { get; set; }

        public Decimal? JobDurationHours { get; set; }

        #endregion Required

        #region Visit Details

        public string DayOfVisit1 { get; set; }
        public string DayOfVisit2 { get; set; }
        public string TimeSlotVisit1 { get; set; }
        public string TimeSlotVisit2 { get; set; }
        public Int32? ContractorIdVisit1 { get; set; }
        public Int32? ContractorIdVisit2 { get; set; }
        public Int32 SeasonId { get; set; }
        public DateTime? DateOfVisit1 { get; set; }
        public DateTime? DateOfVisit2 { get; set; }

        #endregion Visit Details

        public string contractorNameVisit1 { get; set; }
        public string contractorNameVisit2 { get; set; }
    }
}
