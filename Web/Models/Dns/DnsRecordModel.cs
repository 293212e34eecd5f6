namespace BRARENEX.Web.Models.Dns
{
    /// <summary>One record of a zone, as the zone editor lists and posts it.</summary>
    public class DnsRecordModel
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public string Preference { get; set; }
    }
}
