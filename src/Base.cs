/*
 * Shared result envelope that the result types in these files inherit; the constructor leaves it
 * in a failed state with empty message and return-object maps.
 */
using EasyLink.Core.DomainModel;
using System.Collections.Generic;
using System.Net;

namespace EasyLink.Core.DTO
{
    public class Base : IBaseDto
    {
        /// <summary>
        /// Status starts false while statusCode starts at OK, so a success must be set on Status
        /// explicitly.
        /// </summary>
        public Base()
        {
            ErrorMessages = new Dictionary<string, string>();
            WarningMessages = new Dictionary<string, string>();
            Status = false;
            ReturnObjects = new Dictionary<string, object>();
            statusCode = HttpStatusCode.OK;
        }
        public bool Status { get; set; }
        public int ResultCode { get; set; }
        public Dictionary<string, string> ErrorMessages { get; set; }
        public Dictionary<string, string> WarningMessages { get; set; }
        public Dictionary<string, object> ReturnObjects { get; set; }
        public HttpStatusCode statusCode { get; set; }
    }
}
