/*
 * Per-item outcomes of a batch creation run plus summary counts, inside the shared Base envelope.
 */
#region Using Statements

using System.Collections.Generic;

#endregion

namespace EasyLink.Core.DTO.JobTemplate
{
    public class JobTemplateCreateResultItem
    {
        #region Public Properties

        public int templateId { get; set; }
        public int sequenceId { get; set; }
        public int jobId { get; set; }
        public bool status { get; set; }
        public string errorMessage { get; set; }

        #endregion
    }

    public class JobTemplateCreateResult : Base
    {
        #region Constructor

        /// <summary>
        /// resultItems starts as an empty list, so outcomes can be added without a null check.
        /// </summary>
        public JobTemplateCreateResult()
        {
            this.resultItems = new List<JobTemplateCreateResultItem>();
        }

        #endregion
        #region Public Properties

        public List<JobTemplateCreateResultItem> resultItems { get; set; }

        /// <summary>
        /// These totals are plain fields, not computed from resultItems, so whoever fills the list
        /// must keep them in step.
        /// </summary>
        public int totalJobsSuccess { get; set; }
        public int totalJobsFailed { get; set; }
        public int totalJobsSkipped { get; set; }

        #endregion
    }
}
