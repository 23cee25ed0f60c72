/*
 * Rate records keyed by country or state; GST extends the country record with a StateID, while
 * GSTByState shares no base.
 */
namespace EasyLink.Core.DTO
{
    public class GSTByCountry
    {
        public decimal Rate { get; set; }

        public int CountryID { get; set; }
        public string CountryCode { get; set; }
    }
    public class GSTByState
    {
        public decimal Rate { get; set; }

        public int StateID { get; set; }
    }

    public class GST : GSTByCountry
    {
        public int StateID { get; set; }
    }
}
