/*
 * Drives the domain registrar TLD screens through HTTP calls on the shared panel fixture and
 * checks the HTML or JSON text that comes back. Each test reads a page, posts a form, then reads a
 * list again, so a save is proven by what a later request shows. The import test chains three
 * calls: the upload answers with a stored file name, and the import post must send that name back.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class DomainTLDTests : PanelTest
    {
        public DomainTLDTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void TldListShowsTheSeedTldsAndPrices()
        {
            var list = Get("DomainTLD/ListDomainTLDs");
            Assert.Contains(".com", list);
            Assert.Contains("12.00", list);
        }

        [Fact]
        public void AddedTldIsListedWithItsPrices()
        {
            // Registrar 1's screen must carry the script call that opens the add form for that
            // same id. The form post then sends the first price row as Price0, Year0, RenewPrice0
            // and RenewYear0.
            Assert.Contains("DomainTLD.AddTLD(1);", Get("DomainTLD/Index?DomainRegId=1"));
            Assert.Contains("Enom", Get("DomainTLD/AddTLD?domainRegId=1"));
            Assert.Contains("\"IsSuccess\":true", Post("DomainTLD/AddTLD", new Dictionary<string, string> { { "DomainRegId", "1" }, { "TLDName", "org" }, { "TransferPrice", "7" }, { "Price0", "10.50" }, { "Year0", "1" }, { "RenewPrice0", "11" }, { "RenewYear0", "1" } }));
            var list = Get("DomainTLD/Index?DomainRegId=1");
            Assert.Contains(".org", list);
            Assert.Contains("10.50", list);
        }

        [Fact]
        public void TldWithoutNameIsRefused()
        {
            Assert.Contains("EnterTLDName", Post("DomainTLD/AddTLD", new Dictionary<string, string> { { "DomainRegId", "1" }, { "TLDName", "" } }));
        }

        [Fact]
        public void ImportedTldsAreListed()
        {
            Assert.Contains("DomainTLD.ImportTlds(2);", Get("DomainTLD/Index?DomainRegId=2"));
            Assert.Contains("importtlds", Get("DomainTLD/ImportTlds?registrantId=2"));
            var upload = new MultipartFormDataContent { { new ByteArrayContent(Encoding.UTF8.GetBytes(".info,3,4,5\n")), "file", "tlds.csv" } };
            var stored = Client.PostAsync("DomainTLD/UploadFile", upload).Result.Content.ReadAsStringAsync().Result;
            // The upload answer is JSON, and the capture takes the FileName value up to the next
            // quote; if the field is absent the group yields an empty string.
            var fileName = Regex.Match(stored, "\"FileName\":\"([^\"]+)\"").Groups[1].Value;
            Assert.Contains("TldsImported", Post("DomainTLD/ImportTlds", new Dictionary<string, string> { { "RegistrantId", "2" }, { "FileName", fileName } }));
            Assert.Contains(".info", Get("DomainTLD/ListDomainTLDs?DomainRegId=2"));
        }
    }
}
