/*
 * File payload returned in the Base envelope; bytes starts as an empty array rather than null, and
 * fileName starts unset.
 */
#region Using Statements


#endregion

namespace EasyLink.Core.DTO.JobTemplate
{
    public class JobTemplateDownload : Base
    {
        #region Constructor

        public JobTemplateDownload()
        {
            this.bytes = new byte[0];
        }

        #endregion

        #region Public Properties

        public byte[] bytes { get; set; }
        public string fileName { get; set; }

        #endregion
    }
}
