/*
 * Groups one header, identified by HazardId, with its template rows; the SWMSPayload constructor
 * creates both, so neither is null on a new payload.
 */
using System.Collections.Generic;

namespace EasyLink.Core.DTO
{
    public class SWMSHeader
    {
        public int HazardId { get; set; }
        public string HazardName { get; set; }
        public int? TemplateHeaderId { get; set; }
    }

    public class SWMSTemplate
    {
        public int HazardId { get; set; }
        public int? TemplateHeaderId { get; set; }
        /// <summary>
        /// Nullable ids let a row carry HazardId without a header or detail id.
        /// </summary>
        public int? TemplateDetailId { get; set; }
        public string JobStep { get; set; }
        public string PotentialHazard { get; set; }
        public string Controls { get; set; }
    }

    public class SWMSPayload
    {
        public SWMSPayload()
        {
            header = new SWMSHeader();
            templates = new List<SWMSTemplate>();
        }

        public SWMSHeader header { get; set; }
        public List<SWMSTemplate> templates { get; set; }
    }
}
