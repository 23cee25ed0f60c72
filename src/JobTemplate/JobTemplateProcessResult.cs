/*
 * Base envelope carrying a Guid plus a list of domain JobTemplate objects, which the constructor
 * creates empty so the list is not null on a new instance.
 */
#region Using Statements

using EasyLink.Core.DomainModel;
using System;
using System.Collections.Generic;

#endregion

namespace EasyLink.Core.DTO.JobTemplate
{
    public class JobTemplateProcessResult : Base
    {
        #region Constructor

        public JobTemplateProcessResult()
        {
            this.JobTemplates = new List<DomainModel.JobTemplate>();
        }

        #endregion
        #region Public Properties

        public Guid guid { get; set; }
        public List<DomainModel.JobTemplate> JobTemplates { get; set; }
        #endregion
    }
}
