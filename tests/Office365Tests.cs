using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class Office365Tests : PanelTest
    {
        public Office365Tests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void SubscriptionIsListedAndUpgraded()
        {
            Assert.Contains("Office 365 E1", Get("Office365Subscriptions/Index?organizationId=1440"));
            Assert.Contains("Office 365 E1", Get("Office365Subscriptions/ListNonCSPSubscriptions?organizationId=1440"));
            Assert.Contains("OFR-E3", Get("Office365Subscriptions/GetSubscriptionAvailableUpgrades?subscriptionId=1"));
            Post("Office365Subscriptions/UpgradeSubscription", Form("subscriptionId", "1", "OfferId", "OFR-E3", "Quantity", "12"));
            Assert.Contains("Office 365 E3", Get("Office365Subscriptions/ListSubscriptions?organizationId=1440"));
        }

        [Fact]
        public void AddOnIsPurchased()
        {
            Assert.Contains("fabrikam365", Get("Office365Subscriptions/GetSubscribedAddOns?organizationId=1440&subscriptionId=1"));
            Assert.Contains("Exchange Online Archiving", Get("Office365Subscriptions/PurchaseAddOns?organizationId=1440&subscriptionId=1"));
            Post("Office365Subscriptions/PurchaseAddOns", Form("organizationId", "1440", "subscriptionId", "1", "ResourceIds[]", "OFR-ARCH", "QtyOFR-ARCH", "4", "OfferNameForOFR-ARCH", "Exchange Online Archiving"));
            Assert.Contains("Exchange Online Archiving", Get("Office365Subscriptions/ListAddOns?organizationId=1440&subscriptionId=1"));
        }

        [Fact]
        public void AddOnPurchaseWithoutChoiceIsRefused()
        {
            Assert.Contains("\"ErrorCode\":1", Post("Office365Subscriptions/PurchaseAddOns", Form("organizationId", "1440", "subscriptionId", "1")));
        }

        [Fact]
        public void MailContactsAreListedDisabledAndDeleted()
        {
            Assert.Contains("Supplier Desk", Get("Office365MailContact/Index?organizationId=1440"));
            Post("Office365MailContact/EnDisableMailContact", Form("o365MailContactId", "1"));
            Assert.Contains("data-isdisabled=\"True\"", Get("Office365MailContact/ListMailContacts?organizationId=1440&DisplayName=Supplier"));
            Post("Office365MailContact/DeleteMailContact", Form("o365MailContactId", "2"));
            Assert.DoesNotContain("Old Partner", Get("Office365MailContact/ListMailContacts?organizationId=1440"));
        }

        [Fact]
        public void UserIsCreatedWithLicenceAndListed()
        {
            Assert.Contains("Office 365 E1", Get("Office365User/AddUser?organizationId=1440"));
            Post("Office365User/AddOffice365User", Form("OrganizationId", "1440", "IsUpdate", "False", "DisplayName", "Alex Wilber", "UserName", "alex", "MaildomainName", "fabrikam365.test",
                "Password", "Secret-123", "ConfirmPassword", "Secret-123", "FirstName", "Alex", "LastName", "Wilber", "UserSubscriptions", "1"));
            Assert.Contains("Alex Wilber", Get("Office365User/ListUsers?organizationId=1440"));
            Assert.Contains("Alex Wilber", Get("Office365User/GetSubscriptionUsersList?subscriptionId=1"));
            Assert.Contains("alex@fabrikam365.test", Get("Office365User/AddUser?organizationId=1440&o365UserId=2"));
        }

        [Fact]
        public void UserWithoutNameIsRefused()
        {
            Assert.Contains("DisplayNameRequired", Post("Office365User/AddOffice365User", Form("OrganizationId", "1440", "IsUpdate", "False", "DisplayName", "", "Password", "a", "ConfirmPassword", "b")));
        }

        [Fact]
        public void SkypePolicyIsGranted()
        {
            Assert.Contains("BusinessVoice", Get("Office365User/EditOffice365SkypeUserAdvancedSettings?o365UserId=1"));
            Assert.Contains("\"ErrorCode\":0", Post("Office365User/UpdateSkypeUserPolicy", Form("UserId", "1", "PolicyName", "VoicePolicies", "PolicyValue", "BusinessVoice")));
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
            Post("Office365Organization/AddOrganization", Form("AddForMe", "true", "MailServerType", "office365csp", "ServerRoleId", "1440", "SystemName", "Tailspin", "DefaultDomain", "tailspin.test",
                "IsExisting", "1", "NewState", "WA", "FirstName", "Tom", "LastName", "Spin", "AgreementAccepted", "true"));
            Assert.Contains("Tailspin", Get("Office365Organization/ListOrganizations?SystemName=Tail"));
        }

        [Fact]
        public void OrganizationWithoutCompanyIsRefused()
        {
            Assert.Contains("CompanyNameRequired", Post("Office365Organization/AddOrganization", Form("MailServerType", "office365csp", "ServerRoleId", "1440", "SystemName", "")));
        }

        [Fact]
        public void OffersAreTakenUp()
        {
            Assert.Contains("Office 365 E3", Get("Office365Organization/ListOffice365Offers"));
            Post("Office365Organization/AddUpdateOffers", Form("Region", "US", "Index", "0", "Offers[0].OfferId", "OFR-E1", "Offers[0].Name", "Office 365 E1", "Offers[0].IsExchangeEnabled", "true"));
            Assert.Contains("checked id=\"exg0\"", Get("Office365Organization/ListOffice365Offers"));
        }
    }
}
