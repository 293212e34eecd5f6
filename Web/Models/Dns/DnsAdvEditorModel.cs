/*
 * The state of the zone editor: the zone and its server type, the SOA serial and timing values, up
 * to four name servers, and two record lists. The serial and timing fields are plain ints, and
 * nothing here checks their range.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Dns
{
    /// <summary>The zone editor: SOA, name servers and the records of one zone.</summary>
    public class DnsAdvEditorModel : TemplateModel
    {
        public int DnsZoneId { get; set; }
        public string DnsZoneName { get; set; }
        public string DnsServerType { get; set; }
        public int SoaSerial { get; set; }
        /// <summary>
        /// A flag posted with the form that this class never reads.
        /// </summary>
        public bool SaveReload { get; set; }
        public string SoaAdminEmail { get; set; }
        public string NameServer1 { get; set; }
        public string NameServer2 { get; set; }
        public string NameServer3 { get; set; }
        public string NameServer4 { get; set; }
        public int SoaRefresh { get; set; }
        public int SoaRetry { get; set; }
        public int SoaExpire { get; set; }
        public int SoaTtl { get; set; }
        public int TimeDifference { get; set; }
        /// <summary>
        /// RecordsCollection and DnsRecords are separate lists, and nothing here copies one into
        /// the other.
        /// </summary>
        public List<DnsRecordModel> RecordsCollection { get; set; }
        /// <summary>The records as Dns.BindDnsRecords posts them.</summary>
        public List<DnsRecordModel> DnsRecords { get; set; }
    }
}
