/*
 * Adds no members; an upload outcome uses only Base's inherited fields.
 */
#region Using Statements

using EasyLink.Core.DomainModel;

#endregion

namespace EasyLink.Core.DTO.JobTemplate
{
    public class JobTemplateUploadResult : Base
    {
    }
}
