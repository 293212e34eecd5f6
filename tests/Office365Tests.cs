/*
 * Drives the panel's Office 365 screens through the PanelTest helpers Get, Post, PostForm and
 * Form, and asserts on fragments of the returned HTML, script or JSON text. Most tests read a
 * screen, post a change, then read a list again to check that the change was kept. The assertions
 * rely on records that must already exist before a test runs, chiefly organization 1440 with
 * subscription 1, users 1 and 1441 and mail contacts 1 and 2. Ids of records a test creates are
 * not known beforehand, so they are scraped from data- attributes of the rendered grids with
 * regular expressions. JSON answers are judged only by ErrorCode: 0 where a change is expected to
 * be accepted, 1 where it is expected to be refused.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class Office365Tests : PanelTest
    {
        /// <summary>
        /// xUnit supplies the PanelFixture; the constructor only passes it on to PanelTest, which
        /// provides the request helpers.
        /// </summary>
        public Office365Tests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void SubscriptionIsListedAndUpgraded()
        {
            // Before any change, both the CSP list and the non-CSP list of organization 1440 must
            // show the E1 subscription.
            Assert.Contains("Office 365 E1", Get("Office365Subscriptions/Index?organizationId=1440"));
            Assert.Contains("Office 365 E1", Get("Office365Subscriptions/ListNonCSPSubscriptions?organizationId=1440"));
            // Subscription 1 must offer OFR-E3 as an upgrade; the next post upgrades it to that
            // offer with a quantity of 12.
            Assert.Contains("OFR-E3", Get("Office365Subscriptions/GetSubscriptionAvailableUpgrades?subscriptionId=1"));
            Post("Office365Subscriptions/UpgradeSubscription", Form("subscriptionId", "1", "OfferId", "OFR-E3", "Quantity", "12"));
            // Only the presence of an E3 row is checked here; whether the E1 row is still listed
            // is not asserted.
            Assert.Contains("Office 365 E3", Get("Office365Subscriptions/ListSubscriptions?organizationId=1440"));
            var form = Get("Office365User/AddUser?organizationId=1440");
            // No subscription checkbox on the add-user form may carry the value 0, so the
            // subscription made by the upgrade must have been stored with a real key.
            Assert.DoesNotMatch("name=\"UserSubscriptions\"[^>]*value=\"0\"", form);
            // The upgrade creates a record whose id the test cannot know, so it is read back from
            // the list by name and quantity.
            var e3 = Subscription("Office 365 E3", "12");
            // The checkbox with that id must sit in the cell directly before the E3 name cell,
            // which ties the value to the right row rather than to any checkbox on the form.
            Assert.Matches("value=\"" + e3 + "\" />\\s*</td>\\s*<td[^>]*>\\s*Office 365 E3", form);
            // Megan held the old subscription: she holds the new one, and an edit of her usage location keeps it.
            Assert.Contains("checked=&#39;checked&#39;  value=\"" + e3 + "\"", Get("Office365User/AddUser?organizationId=1440&o365UserId=1"));
            // The edit posts only the location fields and the E3 id as the user's subscription;
            // the following read checks that the user is still listed under it.
            PostForm("Office365User/AddOffice365User", "OrganizationId", "1440", "IsUpdate", "True", "O365UserId", "1", "UsageLocation", "GB", "IsUsageLocationUpdated", "true", "UserSubscriptions", e3);
            Assert.Contains("Megan Bowen", Get("Office365User/GetSubscriptionUsersList?subscriptionId=" + e3));
        }

        /// <summary>The id of the organization 1440's subscription of that name and quantity.</summary>
        private string Subscription(string name, string quantity)
        {
            // The pattern takes the row whose name cell is followed directly by a quantity cell
            // with exactly that number, and Groups[1] holds the digits of data-o365subscriptionid.
            // Regex.Match returns the first matching row, so tests that add several subscriptions
            // give them distinct quantities to keep each row unique.
            return Regex.Match(Get("Office365Subscriptions/ListSubscriptions?organizationId=1440"), "data-o365subscriptionid=\"(\\d+)\"[^>]*>" + name + "</td><td[^>]*>" + quantity + "</td>").Groups[1].Value;
        }

        [Fact]
        public void TwoSubscriptionsOfOneOfferAreLicensedApart()
        {
            // Collects the E3 ids in creation order: index 0 for quantity 21, index 1 for quantity
            // 22.
            var upgraded = new List<string>();
            // Each pass adds an E1 subscription of that quantity and upgrades it to E3 with the
            // same quantity, so the two E3 rows differ only in quantity and Subscription can tell
            // them apart.
            foreach (var quantity in new[] { "21", "22" })
            {
                Post("Office365Subscriptions/AddSubscription", Form("OrganizationId", "1440", "OfferId", "OFR-E1", "Quantity", quantity, "RecurringMode", "Monthly"));
                Post("Office365Subscriptions/UpgradeSubscription", Form("subscriptionId", Subscription("Office 365 E1", quantity), "OfferId", "OFR-E3", "Quantity", quantity));
                upgraded.Add(Subscription("Office 365 E3", quantity));
            }
            // The new user is licensed on the first upgraded subscription only.
            Post("Office365User/AddOffice365User", Form("OrganizationId", "1440", "IsUpdate", "False", "DisplayName", "Adele Vance", "UserName", "adele", "MaildomainName", "fabrikam365.test",
                "Password", "Secret-123", "ConfirmPassword", "Secret-123", "UserSubscriptions", upgraded[0]));
            Assert.Contains("Adele Vance", Get("Office365User/GetSubscriptionUsersList?subscriptionId=" + upgraded[0]));
            // The second subscription of the same offer must not list the user, so a licence
            // follows the subscription id and not the offer.
            Assert.DoesNotContain("Adele Vance", Get("Office365User/GetSubscriptionUsersList?subscriptionId=" + upgraded[1]));
        }

        [Fact]
        public void SubscriptionIsAddedAndItsQuantityChanged()
        {
            // The Index page must render the add button with the organization id 1440 written into
            // its onclick call.
            Assert.Contains("Office365Subscriptions.AddOffice365Subscription(this,1440)", Get("Office365Subscriptions/Index?organizationId=1440"));
            Assert.Contains("OFR-E1", Get("Office365Subscriptions/AddSubscription?organizationId=1440"));
            // The quantity 37 marks the new row, since no other subscription uses it.
            Assert.Contains("\"ErrorCode\":0", Post("Office365Subscriptions/AddSubscription", Form("OrganizationId", "1440", "OfferId", "OFR-E1", "Quantity", "37", "RecurringMode", "Annual")));
            // The name cell is matched by [^<]*, so the quantity cell of 37 alone selects the row,
            // whatever offer name it shows.
            var id = Regex.Match(Get("Office365Subscriptions/ListSubscriptions?organizationId=1440"), "data-o365subscriptionid=\"(\\d+)\"[^>]*>[^<]*</td><td[^>]*>37</td>").Groups[1].Value;
            Assert.Contains("value=\"37\"", Get("Office365Subscriptions/EditSubscription?subscriptionId=" + id));
            // The edit posts only the id and the new quantity, and the list must then show 38.
            Post("Office365Subscriptions/EditSubscription", Form("O365SubscriptionId", id, "Quantity", "38"));
            Assert.Contains(">38</td>", Get("Office365Subscriptions/ListSubscriptions?organizationId=1440"));
            // A quantity of 0 must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("Office365Subscriptions/EditSubscription", Form("O365SubscriptionId", id, "Quantity", "0")));
            // An add with an empty offer id must be refused the same way.
            Assert.Contains("\"ErrorCode\":1", Post("Office365Subscriptions/AddSubscription", Form("OrganizationId", "1440", "OfferId", "", "Quantity", "5")));
        }

        [Fact]
        public void AddOnIsPurchased()
        {
            Assert.Contains("fabrikam365", Get("Office365Subscriptions/GetSubscribedAddOns?organizationId=1440&subscriptionId=1"));
            Assert.Contains("Exchange Online Archiving", Get("Office365Subscriptions/PurchaseAddOns?organizationId=1440&subscriptionId=1"));
            // The chosen offers are posted as ResourceIds[], and each offer's quantity and name
            // use field names built from its id, as QtyOFR-ARCH and OfferNameForOFR-ARCH.
            Post("Office365Subscriptions/PurchaseAddOns", Form("organizationId", "1440", "subscriptionId", "1", "ResourceIds[]", "OFR-ARCH", "QtyOFR-ARCH", "4", "OfferNameForOFR-ARCH", "Exchange Online Archiving"));
            Assert.Contains("Exchange Online Archiving", Get("Office365Subscriptions/ListAddOns?organizationId=1440&subscriptionId=1"));
        }

        [Fact]
        public void AddOnPurchaseWithoutChoiceIsRefused()
        {
            // A purchase that posts no ResourceIds[] at all must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("Office365Subscriptions/PurchaseAddOns", Form("organizationId", "1440", "subscriptionId", "1")));
        }

        [Fact]
        public void MailContactsAreListedDisabledAndDeleted()
        {
            Assert.Contains("Supplier Desk", Get("Office365MailContact/Index?organizationId=1440"));
            // The toggle posts only the contact id; contact 1 must then be listed as disabled,
            // found here through the DisplayName=Supplier filter.
            Post("Office365MailContact/EnDisableMailContact", Form("o365MailContactId", "1"));
            Assert.Contains("data-isdisabled=\"True\"", Get("Office365MailContact/ListMailContacts?organizationId=1440&DisplayName=Supplier"));
            // Contact 2 is deleted and must then be missing from the unfiltered list.
            Post("Office365MailContact/DeleteMailContact", Form("o365MailContactId", "2"));
            Assert.DoesNotContain("Old Partner", Get("Office365MailContact/ListMailContacts?organizationId=1440"));
        }

        [Fact]
        public void MailContactsAreAddedAndChangedOnTheirDashboard()
        {
            // The dashboard must render the bulk-add button with organization 1440 in its onclick
            // call.
            Assert.Contains("Office365Organization.AddBulkMailContact(this,1440)", Get("Office365MailContact/Index?organizationId=1440"));
            Assert.Contains("ExternalEmailAddress", Get("Office365MailContact/AddMailContact?organizationId=1440"));
            // An O365MailContactId of 0 posts a new contact, while the later post with id 1
            // changes the existing contact.
            Post("Office365MailContact/AddMailContact", Form("O365MailContactId", "0", "OrganizationId", "1440", "DisplayName", "Travel Desk", "ContactName", "traveldesk", "ExternalEmailAddress", "desk@travel.test"));
            // Bulk contacts are posted one per line, each as display name, contact name and
            // external address separated by commas.
            Post("Office365MailContact/AddBulkMailContact", Form("OrganizationId", "1440", "Contacts", "Hotel Desk,hoteldesk,desk@hotel.test\nCar Desk,cardesk,desk@car.test"));
            Assert.Contains("desk@supplier.test", Get("Office365MailContact/AddMailContact?o365MailContactId=1"));
            Post("Office365MailContact/AddMailContact", Form("O365MailContactId", "1", "OrganizationId", "1440", "DisplayName", "Supplier Desk", "ContactName", "supplierdesk", "ExternalEmailAddress", "help@supplier.test"));
            var list = Get("Office365MailContact/ListMailContacts?organizationId=1440");
            // The list must show the single new contact by its contact name at the organization's
            // mail domain rather than by the posted external address, the bulk contacts by display
            // name, and the edited contact by its new external address.
            foreach (var shown in new[] { "traveldesk@fabrikam365.test", "Hotel Desk", "Car Desk", "help@supplier.test" })
            {
                Assert.Contains(shown, list);
            }
            // A new contact with an empty display name must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("Office365MailContact/AddMailContact", Form("O365MailContactId", "0", "OrganizationId", "1440", "DisplayName", "", "ContactName", "x", "ExternalEmailAddress", "x@y.test")));
        }

        [Fact]
        public void MailDomainIsAddedOnce()
        {
            // The assertion stops after the organization id, so the add button's call may carry
            // further arguments.
            Assert.Contains("Office365MailDomains.AddOffice365MailDomain(this, 1440", Get("Office365MailDomains/Index?organizationId=1440"));
            Assert.Contains("MailDomain", Get("Office365MailDomains/AddMailDomain?organizationId=1440"));
            Assert.Contains("\"ErrorCode\":0", Post("Office365MailDomains/AddMailDomain", Form("OrganizationId", "1440", "MailDomain", "sales.fabrikam365.test")));
            Assert.Contains("sales.fabrikam365.test", Get("Office365MailDomains/ListMailDomains?organizationId=1440"));
            // A second add of the same domain must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("Office365MailDomains/AddMailDomain", Form("OrganizationId", "1440", "MailDomain", "sales.fabrikam365.test")));
        }

        [Fact]
        public void UsersAreListedWithTheirOwnMailboxes()
        {
            // The organizations list must open the users screen through
            // Office365Organization.Open, with the screen name quoted by HTML-encoded apostrophes.
            Assert.Contains("Office365Organization.Open(this, &#39;Office365User&#39;)", Get("Office365Organization/ListOrganizations"));
            var page = Get("Office365User/Index?organizationId=1440&organizationName=fabrikam365");
            // Each user row must carry its own mailbox id, 0 for user 1 and 1441 for user 1441, so
            // a grid that gave every row the same mailbox would fail.
            Assert.Contains("data-mailboxid=\"0\">Megan Bowen", page);
            Assert.Contains("data-mailboxid=\"1441\">Lee Gu", page);
            Assert.Contains("\"ErrorCode\":0", Post("Office365User/ChangePassword", Form("o365UserId", "1441", "newPassword", "Secret-456")));
            // An empty new password must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("Office365User/ChangePassword", Form("o365UserId", "1441", "newPassword", "")));
        }

        [Fact]
        public void UserIsCreatedWithLicenceAndListed()
        {
            Assert.Contains("Office 365 E1", Get("Office365User/AddUser?organizationId=1440"));
            // The accepted answer must be the script that shows the saved message, closes the
            // dialog and reloads the grid, in that order.
            Assert.Contains("User saved\"); Layout.CloseModelDialog(); Grid.Reload();", Post("Office365User/AddOffice365User", Form("OrganizationId", "1440", "IsUpdate", "False", "DisplayName", "Alex Wilber", "UserName", "alex", "MaildomainName", "fabrikam365.test",
                "Password", "Secret-123", "ConfirmPassword", "Secret-123", "FirstName", "Alex", "LastName", "Wilber", "UserSubscriptions", "1")));
            Assert.Contains("Alex Wilber", Get("Office365User/ListUsers?organizationId=1440"));
            Assert.Contains("Alex Wilber", Get("Office365User/GetSubscriptionUsersList?subscriptionId=1"));
            // The new user's id is read from the data-o365userid of the row showing its display
            // name.
            var id = Regex.Match(Get("Office365User/ListUsers?organizationId=1440"), "data-o365userid=\"(\\d+)\"[^>]*>Alex Wilber").Groups[1].Value;
            // The edit form must show the login joined from the posted UserName and MaildomainName
            // fields.
            Assert.Contains("alex@fabrikam365.test", Get("Office365User/AddUser?organizationId=1440&o365UserId=" + id));
        }

        [Fact]
        public void NonCspUserGetsTheTickedTenantLicence()
        {
            // Organization 2's form must show the app section with no apps selected and offer
            // subscription 3601.
            var form = Get("Office365User/AddUser?organizationId=2");
            Assert.Contains("id=\"appSection\"", form);
            Assert.Contains("id=\"selectedappscount\" value=\"0\"", form);
            Assert.Contains("value=\"3601\"", form);
            Post("Office365User/AddOffice365User", Form("OrganizationId", "2", "IsUpdate", "False", "DisplayName", "Nestor Wilke", "UserName", "nestor", "MaildomainName", "contosocloud.onmicrosoft.test",
                "Password", "Secret-123", "ConfirmPassword", "Secret-123", "UserSubscriptions", "3601"));
            // Only the ticked subscription 3601 may list the new user; 3602 must not.
            Assert.Contains("Nestor Wilke", Get("Office365User/GetSubscriptionUsersList?subscriptionId=3601"));
            Assert.DoesNotContain("Nestor Wilke", Get("Office365User/GetSubscriptionUsersList?subscriptionId=3602"));
        }

        [Fact]
        public void UserWithoutNameIsRefused()
        {
            // An empty display name with mismatched passwords must be refused with an answer
            // holding the DisplayNameRequired message key.
            Assert.Contains("DisplayNameRequired", Post("Office365User/AddOffice365User", Form("OrganizationId", "1440", "IsUpdate", "False", "DisplayName", "", "Password", "a", "ConfirmPassword", "b")));
        }

        [Fact]
        public void SkypePolicyIsGranted()
        {
            Assert.Contains("BusinessVoice", Get("Office365User/EditOffice365SkypeUserAdvancedSettings?o365UserId=1"));
            // Granting the BusinessVoice voice policy to user 1 must be accepted with ErrorCode 0.
            Assert.Contains("\"ErrorCode\":0", Post("Office365User/UpdateSkypeUserPolicy", Form("UserId", "1", "PolicyName", "VoicePolicies", "PolicyValue", "BusinessVoice")));
        }

        [Fact]
        public void SkypeSettingsSelectTheUsersPolicy()
        {
            // Before the post, user 1441's form must not have BposSAllModality selected; after it,
            // that option must be selected, so the form reads the user's stored policy.
            Assert.DoesNotContain("value=\"BposSAllModality\" selected", Get("Office365User/EditOffice365SkypeUserAdvancedSettings?o365UserId=1441"));
            PostForm("Office365User/UpdateSkypeUserPolicy", "UserId", "1441", "PolicyName", "ConferencingPolicies", "PolicyValue", "BposSAllModality");
            Assert.Contains("value=\"BposSAllModality\" selected", Get("Office365User/EditOffice365SkypeUserAdvancedSettings?o365UserId=1441"));
        }

        [Fact]
        public void MailDomainsAreListed()
        {
            Assert.Contains("fabrikam365.test", Get("Office365MailDomains/Index?organizationId=1440"));
        }

        [Fact]
        public void OrganizationIsCreatedAndListed()
        {
            Assert.Contains("fabrikam365", Get("Office365Organization/Index"));
            Assert.Contains("AgreementAccepted", Get("Office365Organization/AddOrganization"));
            // The organization is posted with the Tailspin system name, and the answer must close
            // the dialog and reload the grid.
            Assert.Contains("Layout.CloseModelDialog(); Grid.Reload();", Post("Office365Organization/AddOrganization", Form("AddForMe", "true", "MailServerType", "office365csp", "ServerRoleId", "1440", "SystemName", "Tailspin", "DefaultDomain", "tailspin.test",
                "IsExisting", "1", "NewState", "WA", "FirstName", "Tom", "LastName", "Spin", "AgreementAccepted", "true")));
            // The filtered list finds the new organization by the prefix Tail, and the Active
            // Directory organizations list must show it too.
            Assert.Contains("Tailspin", Get("Office365Organization/ListOrganizations?SystemName=Tail"));
            Assert.Contains("data-systemname=\"Tailspin\"", Get("ActiveDirectory/ListOrganizations"));
        }

        [Fact]
        public void OrganizationWithoutCompanyIsRefused()
        {
            // A refused add with an empty system name answers with the form again rather than
            // JSON.
            var refused = Post("Office365Organization/AddOrganization", Form("MailServerType", "office365csp", "ServerRoleId", "1440", "SystemName", ""));
            Assert.Contains("CompanyNameRequired", refused);
            // The answer must carry the AgreementAccepted validation message and the Ajax
            // attributes that replace the #addorganization element with it.
            Assert.Contains("data-valmsg-for=\"AgreementAccepted\" data-valmsg-replace=\"true\">AcceptAgreement<", refused);
            Assert.Contains("data-ajax-mode=\"replace-with\" data-ajax-update=\"#addorganization\"", refused);
        }

        [Fact]
        public void OffersAreTakenUpAsThePlansOffice365Resources()
        {
            Assert.Contains("onclick=\"Plan.EditPlan(this);\"", Get("Plan/ListPlans"));
            Assert.Contains("Plan.OpenSKUPopUp('/Office365Organization/ListOffice365Offers');", Get("Plan/EditPlan/1"));
            Assert.Contains("checked id=\"Offers[0].Name\"", Get("Office365Organization/ListOffice365Offers"));
            // Offers[0] posts only an id, while Offers[1] brings a name and the SharePoint flag.
            var answer = Post("Office365Organization/AddUpdateOffers", Form("Region", "US", "Offers[0].OfferId", "OFR-E1", "Offers[1].OfferId", "OFR-E3", "Offers[1].Name", "Office 365 E3", "Offers[1].IsSharepointEnabled", "true"));
            // The answer must list the E3 offer as the last added entry and hold 7700 in its
            // Removed array.
            Assert.Contains("\"DisplayName\":\"Office 365 E3\"}],\"Removed\":[7700]", answer);
            var plan = Get("Plan/EditPlan/1");
            Assert.Contains("Office 365 E3", plan);
            // After the save the plan shows the E3 offer and no longer the E1 offer.
            Assert.DoesNotContain("Office 365 E1", plan);
            // The offers popup must then tick the sp1 checkbox, matching the SharePoint flag
            // posted for E3.
            Assert.Contains("checked id=\"sp1\"", Get("Office365Organization/ListOffice365Offers"));
        }
    }
}
