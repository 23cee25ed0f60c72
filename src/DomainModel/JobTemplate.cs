using EasyLink.Core.DTO.JobTemplate;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A job template parsed from an uploaded batch; it carries the fields of a template row.
    /// </summary>
    public class JobTemplate : JobTemplateView
    {
    }
}
