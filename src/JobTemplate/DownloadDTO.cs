/*
 * Flat row for one download entry, identified by numeric Id and a guid string, carrying display
 * names rather than ids; it does not inherit Base.
 */
using System;

namespace EasyLink.Core.DTO.JobTemplate
{
    public class DownloadDTO
    {
        public int Id { get; set; }
        public DateTime InsertedDate { get; set; }
        public string InsertedByName { get; set; }
        public string ClientCompanyName { get; set; }
        public string PeriodName { get; set; }
        public string guid { get; set; }
        public string StatusName { get; set; }
    }
}
