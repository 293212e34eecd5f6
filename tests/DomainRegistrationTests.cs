/*
 * Covers registered domains: the screen and its dialogs, registration through a registrar, and the
 * forms for name servers, password, contacts, whois and auth info. Form and PostForm build posts
 * from alternating field names and values. The registrar answer depends on the ids: RegistrantId 1
 * with TLD 1, and registration 1's contacts, get RefusedByRegistrar, while registrar 2701 with TLD
 * 7400 and registration 2701 accept. Each test picks the ids whose answer it checks.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class DomainRegistrationTests : PanelTest
    {
        public DomainRegistrationTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void RegisteredDomainsScreenOffersTheDomainsDialogsAndListsTheOwnersDomains()
        {
            Assert.Contains("href=\"/DomainRegistration/Index\"", Get(""));
            var screen = Get("DomainRegistration/Index");
            Assert.Contains("RegisterDomain.RegisterDomain();", screen);
            // Each entry is a dialog name and its id parameter, as the page's onclick passes them.
            foreach (var dialog in new[] { "ChangeNameServers', 'registrationId", "ChangePassword', 'registrationId", "GetWhoIsDetails', 'registrationId", "RegistrantContact', 'registrationId", "AdministrativeContact', 'registrationId", "TechnicalContact', 'registrationId", "VerifyAuthInfo', 'domainId" })
            {
                // The page HTML-encodes the quotes, so ChangeNameServers', 'registrationId becomes
                // RegisterDomain.OpenDialog(this, &#39;ChangeNameServers&#39;,
                // &#39;registrationId&#39;);.
                Assert.Contains("RegisterDomain.OpenDialog(this, &#39;" + dialog.Replace("'", "&#39;") + "&#39;);", screen);
            }
            Assert.Contains("data-registrationid=\"1\"", screen);
            // Account 2 lists its own and its users' domains but not seed-domain.com.
            SignedInAs("2", () =>
            {
                var list = Get("DomainRegistration/ListRegisteredDomains");
                Assert.Contains("reseller-one.org", list);
                Assert.Contains("client-one.org", list);
                Assert.DoesNotContain("seed-domain.com", list);
            });
        }

        [Fact]
        public void RegistrationFormNamesTheDomainAndTheRegistrarRefusesOrRegistersIt()
        {
            // TLD 7400 is offered as .org sold by Enom.
            Assert.Contains("<option value=\"7400\">.org (Enom)</option>", Get("DomainRegistration/Index"));
            // The form joins the second-level name newsite with TLD 1 and shows newsite.com.
            Assert.Contains("newsite.com", Get("DomainRegistration/RegisterDomain?tldId=1&secondLevelDomain=newsite"));
            var form = Form("RegistrantName", "Enom", "RegistrantId", "1", "TldId", "1", "SecondLevelDomain", "newsite", "RegisterDuration", "1", "Password", "Pa55word!", "ConfirmPassword", "Pa55word!", "FirstName", "Ann", "Email", "ann@newsite.com", "PNameServer", "ns1.seed-host.test", "SNameServer", "ns2.seed-host.test");
            // With RegistrantId 1 and TLD 1 the registrar refuses.
            Assert.Contains("RefusedByRegistrar", Post("DomainRegistration/RegisterDomain", form));
            // The same form is reused with TLD 7400 and registrar 2701. An empty name then gets
            // EnterDomainName, and newsite registers as newsite.org.
            form["TldId"] = "7400";
            form["RegistrantId"] = "2701";
            form["SecondLevelDomain"] = "";
            Assert.Contains("EnterDomainName", Post("DomainRegistration/RegisterDomain", form));
            form["SecondLevelDomain"] = "newsite";
            Assert.Contains("DomainRegistered", Post("DomainRegistration/RegisterDomain", form));
            Assert.Contains("newsite.org", Get("DomainRegistration/ListRegisteredDomains"));
        }

        [Fact]
        public void NameServersAreShownAndEmptyOnesRefused()
        {
            Assert.Contains("ns1.seed-host.test", Get("DomainRegistration/ChangeNameServers?registrationId=1"));
            // Both name servers left empty are refused with EnterNameServers.
            Assert.Contains("EnterNameServers", Post("DomainRegistration/ChangeNameServers", new Dictionary<string, string> { { "RegistrationId", "1" }, { "PNameServer", "" }, { "SNameServer", "" } }));
        }

        [Fact]
        public void PasswordChangeNeedsMatchingPasswords()
        {
            var form = Get("DomainRegistration/ChangePassword?registrationId=1");
            Assert.Contains("seed-domain.com", form);
            // The confirm box is a password input with a keyup handler that does nothing.
            Assert.Contains("name=\"ConfirmPassword\" onkeyup=\"void(0);\" placeholder=\"\" type=\"password\"", form);
            // Passwords a1 and b2 differ, so PasswordsDoNotMatch is expected.
            Assert.Contains("PasswordsDoNotMatch", Post("DomainRegistration/ChangePassword", new Dictionary<string, string> { { "RegistrationId", "1" }, { "Password", "a1" }, { "ConfirmPassword", "b2" } }));
        }

        [Fact]
        public void ContactFormsShowTheContactsAndGoToTheRegistrar()
        {
            Assert.Contains("Sam", Get("DomainRegistration/RegistrantContact?registrationId=1"));
            Assert.Contains("Sam", Get("DomainRegistration/AdministrativeContact?registrationId=1"));
            Assert.Contains("Tia", Get("DomainRegistration/TechnicalContact?registrationId=1"));
            // A technical contact change for registration 1 is refused by its registrar.
            Assert.Contains("RefusedByRegistrar", Post("DomainRegistration/TechnicalContact", new Dictionary<string, string> { { "RegistrationId", "1" }, { "FName", "Tom" }, { "EmailAddress", "tom@seed-domain.com" } }));
        }

        [Fact]
        public void WhoisShowsTheDomainContacts()
        {
            var whois = Get("DomainRegistration/GetWhoIsDetails?registrationId=1");
            Assert.Contains("Sam", whois);
            Assert.Contains("2027-01-10", whois);
        }

        [Fact]
        public void AuthInfoIsVerified()
        {
            // The form for domain 1 names the domain, and the posted auth code answers
            // AuthInfoVerified.
            Assert.Contains("seed-domain.com", Get("DomainRegistration/VerifyAuthInfo?domainId=1"));
            Assert.Contains("AuthInfoVerified", Post("DomainRegistration/VerifyAuthInfo", new Dictionary<string, string> { { "DomainId", "1" }, { "AuthInfo", "SeedAuth-42" } }));
        }

        [Fact]
        public void RegistrarContactsAreListedCopiedAndDeleted()
        {
            var tlds = Get("DomainTLD/Index?DomainRegId=2");
            // The TLD screen for registrar 2 carries the registrar name Gandi as a data attribute
            // on the row that has the ShowContacts action.
            Assert.Contains("data-registrantname=\"Gandi\"", tlds);
            Assert.Contains("DomainTLD.ShowContacts(this);", tlds);
            Assert.Contains("GA123-GANDI", Get("DomainRegistration/Contacts?registrantName=Gandi&tldId=2"));
            Assert.Contains("copycontact", Get("DomainRegistration/CopyContact?contactId=1&registrantName=Gandi"));
            // NewTldId 0 means no target TLD was chosen, and it is refused with SelectTld.
            Assert.Contains("SelectTld", Post("DomainRegistration/CopyContact", new Dictionary<string, string> { { "ContactId", "1" }, { "RegistrantName", "Gandi" }, { "NewTldId", "0" } }));
            // The contact's registrar is the one selling its TLD (2701, which accepts), not the first registrar of its name.
            Assert.Contains("RegisterDomain.CopyContact(this, &quot;Enom&quot;);", Get("DomainRegistration/Contacts?registrantName=Enom&tldId=7400"));
            // Enom's contact 7401 can be copied to .biz, which is TLD 7401. After the copy it
            // lists under that TLD with its email.
            Assert.Contains("<option value=\"7401\">.biz</option>", Get("DomainRegistration/CopyContact?contactId=7401&registrantName=Enom"));
            Assert.Contains("ContactCopied", PostForm("DomainRegistration/CopyContact", "ContactId", "7401", "ExistingTldId", "7400", "RegistrantName", "Enom", "NewTldId", "7401"));
            Assert.Contains("ed@client-one.org", Get("DomainRegistration/ListGandiContacts?registrantName=Enom&tldId=7401"));
            // Deleting Gandi's contact 1 removes the GA123-GANDI handle from TLD 2's list.
            Assert.Contains("ContactDeleted", PostForm("DomainRegistration/DeleteGandiContact", "contactId", "1", "registrantName", "Gandi"));
            Assert.DoesNotContain("GA123-GANDI", Get("DomainRegistration/ListGandiContacts?registrantName=Gandi&tldId=2"));
        }

        [Fact]
        public void RegistrarContactIsUpdated()
        {
            Assert.Contains("GB456-GANDI", Get("DomainRegistration/AddGandiContact?contactId=2&registrantName=Gandi"));
            // A blank first name is refused with EnterContactDetails. With the name filled in, the
            // new email is saved and listed.
            Assert.Contains("EnterContactDetails", PostForm("DomainRegistration/AddGandiContact", "ContactId", "2", "RegistrantName", "Gandi", "FName", "", "EmailAddress", "gary@changed.test"));
            Assert.Contains("ContactChanged", PostForm("DomainRegistration/AddGandiContact", "ContactId", "2", "RegistrantName", "Gandi", "FName", "Gary", "EmailAddress", "gary@changed.test"));
            Assert.Contains("gary@changed.test", Get("DomainRegistration/ListGandiContacts?registrantName=Gandi&tldId=2"));
        }

        [Fact]
        public void ContactsStreetAddressIsSavedWhenTheRegistrarAccepts()
        {
            var form = Get("DomainRegistration/RegistrantContact?registrationId=2701");
            Assert.Contains("2 Old Road", form);
            // A contact without a state gives its state box no "0" to show and save.
            Assert.Contains("id=\"hiddenState\" value=\"\"", form);
            // The registrant change for registration 2701 is accepted.
            Assert.Contains("ContactChanged", Post("DomainRegistration/RegistrantContact", new Dictionary<string, string> { { "RegistrationId", "2701" }, { "FName", "Ada" }, { "LName", "Accept" }, { "EmailAddress", "ada@accepted-contacts.test" }, { "Address1", "9 New Street" }, { "City", "York" }, { "Country", "GB" } }));
            // The registrar's handle, which the form doesn't post, stays the contact's.
            Assert.Contains(">ACC-1</label>", Get("DomainRegistration/RegistrantContact?registrationId=2701"));
            // The administrative change is accepted too, and the whois then shows both street
            // addresses.
            Assert.Contains("ContactChanged", Post("DomainRegistration/AdministrativeContact", new Dictionary<string, string> { { "RegistrationId", "2701" }, { "FName", "Abe" }, { "EmailAddress", "abe@accepted-contacts.test" }, { "Address1", "5 Admin Lane" }, { "Country", "GB" } }));
            var whois = Get("DomainRegistration/GetWhoIsDetails?registrationId=2701");
            Assert.Contains("9 New Street", whois);
            Assert.Contains("5 Admin Lane", whois);
            // A technical contact with no first name still gets EnterContactDetails, even at this
            // accepting registrar.
            Assert.Contains("EnterContactDetails", Post("DomainRegistration/TechnicalContact", new Dictionary<string, string> { { "RegistrationId", "2701" }, { "FName", "" }, { "EmailAddress", "t@accepted-contacts.test" }, { "Address1", "1 Tech Way" } }));
        }
    }
}
