/*
 * Adds a single Guid to the shared Base result fields.
 */
#region Using Statements

using System;

#endregion

namespace EasyLink.Core.DTO.JobTemplate
{
    public class JobTemplateValidationResult : Base
    {
        public Guid guid { get; set; }
    }
}
