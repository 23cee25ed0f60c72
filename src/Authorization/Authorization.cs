/*
 * Carries an optional session identifier on top of the shared result fields from Base.
 */
#region Using Statements

using EasyLink.Core.DomainModel;
using System.Net;

#endregion

namespace EasyLink.Core.DTO.Authorization
{
    public class Authorization : Base
    {
        #region Public Properties

        public int? sessionId { get; set; }

        #endregion
    }
}
