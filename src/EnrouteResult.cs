/*
 * Plain result holding a send decision, its reason and a minute estimate.
 */
namespace EasyLink.Core.DTO
{
    public class EnrouteResult
    {

        public bool okToSend { get; set; }
        public string reason { get; set; }
        public int eta_minutes { get; set; }
    }




}
