/*
 * Drives the panel's directory, contact, group and organization screens through requests and
 * checks the returned HTML or JSON text. Most tests read, change and read again: they post a form
 * and then fetch a page to see the result, so the order of calls inside a test matters. They rely
 * on seeded data such as organization 11 with users carl and dora, and switch to other users by id
 * to check that one owner cannot see or change another's objects.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ActiveDirectoryTests : PanelTest
    {
        /// <summary>
        /// Hands the fixture to PanelTest, from which Get, Post, PostForm, Form and SignedInAs are
        /// inherited.
        /// </summary>
        public ActiveDirectoryTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void ContactsAreListedAndAdded()
        {
            Assert.Contains("Vendor Desk", Get("ActiveDirectoryContacts/Index?organizationId=11"));
            Assert.Contains("addadcontact", Get("ActiveDirectoryContacts/Add?organizationId=11"));
            // Form takes alternating field names and values; the add is checked only through the
            // list fetched next.
            Post("ActiveDirectoryContacts/Add", Form("OrganizationId", "11", "SystemName", "Courier", "EmailAddress", "courier@vendor.test"));
            Assert.Contains("Courier", Get("ActiveDirectoryContacts/ListActiveDirectoryContacts?organizationId=11"));
            // An empty EmailAddress must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("ActiveDirectoryContacts/Add", Form("OrganizationId", "11", "SystemName", "No mail", "EmailAddress", "")));
        }

        [Fact]
        public void UsersAreListedAddedAndEdited()
        {
            // The organizations screen must wire its users action to the script handler.
            Assert.Contains("ActiveDirectoryOrganization.Users(this)", Get("ActiveDirectory/Organizations"));
            Assert.Contains("carl", Get("ActiveDirectoryUsers/Index?organizationId=11"));
            // subOuName narrows the list to the Sales sub-OU, where dora is found.
            Assert.Contains("dora", Get("ActiveDirectoryUsers/ListActiveDirectoryUsers?organizationId=11&subOuName=Sales"));
            Post("ActiveDirectoryUsers/AddUser", Form("OrganizationId", "11", "SystemName", "erin", "LoginName", "FABRIKAM\\erin"));
            Assert.Contains("erin", Get("ActiveDirectoryUsers/ListActiveDirectoryUsers?organizationId=11"));
            // User id 1 is carl; his dashboard must show the old name before the profile is
            // changed below.
            var dashboard = Get("ActiveDirectoryUsers/UserDashboard?id=1");
            Assert.Contains("Carl Jones", dashboard);
            Assert.Contains("name=\"GeneralProfile.JobTitle\"", dashboard);
            Assert.Contains("ActiveDirectoryOrganization.GetManager(this, '11'", dashboard);
            // Saves the profile with new values and a manager; the next fetch checks each one is
            // shown back in its field.
            Assert.Contains("alert-success", PostForm("ActiveDirectoryUsers/ActiveDirectoryUserGeneralProfile", "GeneralProfile.UserId", "1", "GeneralProfile.OrganizationId", "11", "GeneralProfile.FirstName", "Carl",
                "GeneralProfile.DisplayName", "Carl J. Jones", "GeneralProfile.City", "Austin", "Country", "US", "GeneralProfile.ExistingState", "TX", "GeneralProfile.JobTitle", "Buyer", "GeneralProfile.UserManager.Email", "dora"));
            var profile = Get("ActiveDirectoryUsers/ActiveDirectoryUserGeneralProfile?id=1");
            // Each marker is how one submitted value reappears: Country as the select's
            // data-selvalue, the state in the hiddenState input, the manager as a plain value.
            foreach (var shown in new[] { "value=\"Carl J. Jones\"", "value=\"Austin\"", "data-selvalue=\"US\"", "name=\"hiddenState\" value=\"TX\"", "value=\"Buyer\"", "value=\"dora\"" })
            {
                Assert.Contains(shown, profile);
            }
            // Posting an empty DisplayName must fail validation.
            Assert.Contains("validation-summary-errors", PostForm("ActiveDirectoryUsers/ActiveDirectoryUserGeneralProfile", "GeneralProfile.UserId", "1", "GeneralProfile.DisplayName", ""));
            // The rejected post must leave the display name saved earlier in place.
            Assert.Contains("Carl J. Jones", Get("ActiveDirectoryUsers/UserDashboard?id=1"));
            // Changes the UPN through account settings; the dashboard then has to show it.
            Post("ActiveDirectoryUsers/UpdatedUserAccountSettings", Form("ActiveDirectoryObjectId", "1", "Upn", "carl.jones@fabrikam.test"));
            Assert.Contains("carl.jones@fabrikam.test", Get("ActiveDirectoryUsers/UserDashboard?id=1"));
            // The password "short" must be refused with Status false.
            Assert.Contains("\"Status\":false", Post("ActiveDirectoryUsers/ChangePassword", Form("UserId", "1", "newPassword", "short")));
        }

        [Fact]
        public void GroupsAreListedAndTheirMembersSaved()
        {
            Assert.Contains("Accounting", Get("ActiveDirectoryGroups/ListActiveDirectoryGroups?orgId=11"));
            Assert.Contains("dashboardadmembers", Get("ActiveDirectoryGroups/Dashboard?id=3"));
            // Sets dora as both member and admin of group 3.
            Post("ActiveDirectoryGroups/UpdateGroupMembers", Form("ActiveDirectoryObjectId", "3", "RecipientsAddresses", "dora"));
            Post("ActiveDirectoryGroups/UpdateGroupAdmin", Form("ActiveDirectoryObjectId", "3", "ListAdmins", "dora"));
            // The new membership must appear as Accounting on user 2's telephony settings page.
            Assert.Contains("Accounting", Get("ActiveDirectoryUsers/EditUserTelephonySettings?id=2"));
        }

        [Fact]
        public void GroupDashboardFormsSaveThroughTheirFormTarget()
        {
            // The view names the controller ActiveDirectoryGroup; MVC renders the forms' action under the page's own controller.
            Assert.Contains("action=\"/ActiveDirectoryGroups/UpdateGroupMembers?Length=20\"", Get("ActiveDirectoryGroups/Dashboard?id=6"));
            // The singular controller route must still reach the admin update and report success.
            Assert.Contains("\"ErrorCode\":0", Post("ActiveDirectoryGroup/UpdateGroupAdmin", Form("ActiveDirectoryObjectId", "6", "SubOuName", "Sales", "ListAdmins", "carl")));
            // The saved admin is written back into the dashboard script as a pre-selected entry.
            Assert.Contains("selectedAdmin.push(\"carl\")", Get("ActiveDirectoryGroups/Dashboard?id=6"));
            // Posts to the same URL the rendered form targets, including ?Length=20.
            Post("ActiveDirectoryGroups/UpdateGroupMembers?Length=20", Form("ActiveDirectoryObjectId", "6", "SubOuName", "Sales", "RecipientsAddresses", "carl", "ExistingRecipients", ""));
            // Adding carl to group 6 must make Sales Team appear on user 1's telephony settings.
            Assert.Contains("Sales Team", Get("ActiveDirectoryUsers/EditUserTelephonySettings?id=1"));
        }

        [Fact]
        public void GroupListOfASubOuKeepsTheSubOu()
        {
            // subOu=True with subOuName limits the list to groups of the Sales sub-OU, so
            // Accounting must be absent.
            var list = Get("ActiveDirectoryGroups/Index?orgId=11&subOu=True&subOuName=Sales");
            Assert.Contains("Sales Team", list);
            Assert.DoesNotContain("Accounting", list);
        }

        [Fact]
        public void ContactDashboardChangesItsContact()
        {
            Assert.Contains("desk@vendor.test", Get("ActiveDirectoryContacts/Dashboard?id=4"));
            // Posting Add with an existing ActiveDirectoryObjectId updates contact 4 instead of
            // creating another contact.
            Assert.Contains("ContactSaved", Post("ActiveDirectoryContacts/Add", Form("ActiveDirectoryObjectId", "4", "OrganizationId", "11", "SubOuName", "", "SystemName", "Vendor Desk", "DisplayName", "Vendor Desk", "EmailAddress", "desk2@vendor.test")));
            Assert.Contains("desk2@vendor.test", Get("ActiveDirectoryContacts/Dashboard?id=4"));
            // Exactly one Vendor Desk row must remain, showing the edit added no duplicate.
            Assert.Single(Regex.Matches(Get("ActiveDirectoryContacts/ListActiveDirectoryContacts?organizationId=11"), ">Vendor Desk</td>"));
        }

        [Fact]
        public void OrganizationsShowStatsAndProviders()
        {
            Assert.Contains("id=\"StatsDiv\"", Get("ActiveDirectory/Organizations"));
            // Stats are fetched separately per server role and must include the directory users
            // figure.
            Assert.Contains("Directory users", Get("ActiveDirectory/GetStats?serverRole=ACTIVEDIRECTORY"));
            // Each listed organization shows its providers as labels.
            Assert.Contains("<span class='label'>Exchange</span>", Get("ActiveDirectory/ListOrganizations"));
        }

        [Fact]
        public void SearchBoxFiltersOrganizationsByName()
        {
            // "cont" matches Contoso Cloud by part of its name while Fabrikam is left out.
            var list = Get("ActiveDirectory/ListOrganizations?SystemName=cont&OwnerName=&CurrentPage=1");
            Assert.Contains("data-systemname=\"Contoso Cloud\"", list);
            Assert.DoesNotContain("data-systemname=\"Fabrikam\"", list);
            // A name with no match must yield the NoRecordFound marker.
            Assert.Contains("NoRecordFound", Get("ActiveDirectory/ListOrganizations?SystemName=qqqxx&OwnerName=&CurrentPage=1"));
        }

        [Fact]
        public void OrganizationListsShowTheOwnersAndItsUsersOrganizations()
        {
            // Signs in as user 3 and adds an organization; the list fetched next is user 3's view.
            PostForm("User/AutoLogin", "userId", "3");
            Post("ActiveDirectory/AddOrganization", Form("organizationName", "Client1 Directory"));
            var client = Get("ActiveDirectory/ListOrganizations?SystemName=&OwnerName=&CurrentPage=1");
            Get("Auth/Logout");
            PostForm("User/AutoLogin", "userId", "2");
            // User 2 fetches every organization listing it can reach, joined into one text so the
            // checks below cover all of them at once.
            var reseller = Get("Organizations/ListOrganizations") + Get("Office365Organization/ListOrganizations") + Get("SkypeOrganizations/ListSkypeOrganizations")
                + Get("SharePointOrganizations/Index") + Get("Shared/ListOrganizations") + Get("Organizations/GetOnPremOrganizationJson") + Get("RdsOrganization/Index");
            Get("Auth/Logout");
            // All responses are gathered and the session logged out before any assert, so a
            // failing assert cannot skip the logout.
            Assert.Contains("data-systemname=\"Client1 Directory\"", client);
            Assert.DoesNotContain("data-systemname=\"Fabrikam\"", client);
            // User 2 must see the organization user 3 just added but none of the seeded
            // organizations checked after it.
            Assert.Contains("data-systemname=\"Client1 Directory\"", reseller);
            Assert.DoesNotContain("contoso-shared", reseller);
            Assert.DoesNotContain("fabrikam365", reseller);
            Assert.DoesNotContain(">Fabrikam<", reseller);
            Assert.DoesNotContain("Contoso Shared", reseller);
            Assert.DoesNotContain("seed-rds-org", reseller);
        }

        [Fact]
        public void ResellerCannotDeleteOrOpenAnotherOwnersDirectoryOrganization()
        {
            SignedInAs("2", () =>
            {
                // For user 2, organization 6853 counts as missing: delete reports
                // OrganizationNotFound, while the dashboard and a profile edit of user 1 return
                // NotFound.
                Assert.Contains("OrganizationNotFound", PostForm("ActiveDirectory/DeleteOrganization", "organizationId", "6853"));
                Get("ActiveDirectory/OrganizationDashboard?organizationId=6853", System.Net.HttpStatusCode.NotFound);
                Post("ActiveDirectoryUsers/ActiveDirectoryUserGeneralProfile", Form("GeneralProfile.UserId", "1", "GeneralProfile.DisplayName", "Not mine"), System.Net.HttpStatusCode.NotFound);
            });
            // Back in the default session Litware must still be listed after user 2's refused
            // attempts.
            Assert.Contains("data-systemname=\"Litware\"", Get("ActiveDirectory/ListOrganizations?SystemName=Litware"));
        }

        [Fact]
        public void ProfileManagersArePickedFromTheOrganization()
        {
            // The Exchange general profile of organization 1401 loads its managers from
            // GetMbxUsers, which the next request checks for a seeded address.
            Assert.Contains("ExgMailboxManager.GetMailboxManager(this, '1401', 'mailboxUserProfileEditor', '/ExchangeDistributionList/GetMbxUsers')", Get("Shared/GeneralProfile/1401"));
            Assert.Contains("desk@contoso-shared.com", Get("ExchangeDistributionList/GetMbxUsers?organizationId=1401"));
            // The directory general profile instead picks managers through GetManager, whose user
            // list comes from GetMembers.
            Assert.Contains("ActiveDirectoryOrganization.GetManager(this, '1401'", Get("Shared/ActiveDirectoryGeneralProfile/1401"));
            Assert.Contains("erin", Get("ActiveDirectory/GetMembers?organizationId=1401&objectType=user"));
        }

        /// <summary>
        /// Percent-encoded form of carl's DN CN=carl,OU=Fabrikam,DC=corp,DC=test, ready for a query
        /// string.
        /// </summary>
        private const string CarlDn = "CN%3Dcarl%2COU%3DFabrikam%2CDC%3Dcorp%2CDC%3Dtest";

        [Fact]
        public void DirectoryOrganizationsAndSubOusAreListedAndAdded()
        {
            var screen = Get("ActiveDirectory/Organizations");
            Assert.Contains("Fabrikam", screen);
            Assert.Contains("ActiveDirectoryOrganization.SubOus(this)", screen);
            Post("ActiveDirectory/AddOrganization", Form("organizationName", "Northwind"));
            Assert.Contains("Northwind", Get("ActiveDirectory/ListOrganizations"));
            // Adding Northwind a second time must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("ActiveDirectory/AddOrganization", Form("organizationName", "Northwind")));
            // Sub-OUs are listed by DN under the organization's own OU.
            Assert.Contains("OU=Sales,OU=Fabrikam", Get("ActiveDirectory/SubOus?organizationId=11"));
            Post("ActiveDirectory/AddSubOu", Form("organizationId", "11", "name", "Support"));
            Assert.Contains("OU=Support,OU=Fabrikam", Get("ActiveDirectory/ListSubOus?OrganizationId=11"));
            // User 2 may not add a sub-OU to organization 11.
            SignedInAs("2", () => Assert.Contains("\"ErrorCode\":1", PostForm("ActiveDirectory/AddSubOu", "organizationId", "11", "name", "Elsewhere")));
        }

        [Fact]
        public void TrustedDirectoriesScreenEditsATrust()
        {
            // The home page must link to the trusts screen.
            Assert.Contains("href=\"/ActiveDirectory/Trusts\"", Get(""));
            var screen = Get("ActiveDirectory/Trusts");
            Assert.Contains("dc01.corp.test", screen);
            Assert.Contains("ActiveDirectory.Edit(this)", screen);
            // An empty domainController is refused; a new one is then saved and shown on the
            // screen.
            Assert.Contains("\"ErrorCode\":1", PostForm("ActiveDirectory/UpdateActiveDirectoryTrust", "activeDirectoryTrustId", "7520", "domainController", ""));
            Assert.Contains("\"ErrorCode\":0", PostForm("ActiveDirectory/UpdateActiveDirectoryTrust", "activeDirectoryTrustId", "7520", "domainController", "dc03.corp.test"));
            Assert.Contains("dc03.corp.test", Get("ActiveDirectory/Trusts"));
        }

        [Fact]
        public void DirectoryTreeShowsObjectsAndMovesThem()
        {
            Assert.Contains("orgusercount", Get("ActiveDirectory/OrganizationDashboard?organizationId=11"));
            Assert.Contains("adtreeviewright", Get("ActiveDirectory/AdTreeview?organizationId=11&serverRoleId=1"));
            // The right-hand pane lists each object with a data-name attribute, which later checks
            // match.
            Assert.Contains("data-name=\"carl\"", Get("ActiveDirectory/AdObjectsTreeviewRight?organizationId=11"));
            var picker = Get("ActiveDirectory/ListAdObjectsRadio?organizationId=11&displayType=user");
            Assert.Contains("carl", picker);
            // The radio picker is rendered without any placeholder attribute.
            Assert.DoesNotContain("placeholder=", picker);
            // Moves the Vendor Desk contact into Sales; it must then appear in the Sales pane.
            Post("ActiveDirectory/MoveObject", Form("objectDn", "CN=Vendor Desk,OU=Fabrikam,DC=corp,DC=test", "subOuName", "Sales"));
            Assert.Contains("Vendor Desk", Get("ActiveDirectory/AdObjectsTreeviewRight?organizationId=11&subOuName=Sales"));
            // User 2 sees the objects of organization 6851 but not carl from organization 11.
            SignedInAs("2", () =>
            {
                Assert.Contains("data-name=\"wendy\"", Get("ActiveDirectory/AdObjectsTreeviewRight?organizationId=6851"));
                Assert.DoesNotContain("data-name=\"carl\"", Get("ActiveDirectory/AdObjectsTreeviewRight?organizationId=11"));
            });
        }

        [Fact]
        public void DirectoryMembershipsAndPropertiesAreSaved()
        {
            var accounting = "CN=Accounting,OU=Fabrikam,DC=corp,DC=test";
            var pane = Get("ActiveDirectory/AdObjectsTreeviewRight?organizationId=11");
            // Each tree action must be wired to its script handler in the pane.
            foreach (var action in new[] { "MemberOf", "GroupMembers", "GroupAdministrator" })
            {
                Assert.Contains("ActiveDirectoryOrganization." + action + "(this)", pane);
            }
            // The objectDn query value is the percent-encoded Accounting DN.
            Assert.Contains("updatemembers", Get("ActiveDirectory/GroupMembers?objectDn=CN%3DAccounting%2COU%3DFabrikam%2CDC%3Dcorp%2CDC%3Dtest"));
            Post("ActiveDirectory/UpdateGroupMembers", Form("objectDn", accounting, "RecipientsAddresses", "dora"));
            Assert.Contains("dora", Get("ActiveDirectory/GroupMembers?objectDn=CN%3DAccounting%2COU%3DFabrikam%2CDC%3Dcorp%2CDC%3Dtest"));
            // Each save answers with script that closes the dialog and is then read back through
            // its own view.
            Assert.Contains("Layout.CloseModelDialog()", Post("ActiveDirectory/UpdateGroupAdministrator", Form("ObjectDN", accounting, "RecipientsAddresses", "dora")));
            Assert.Contains("selectedAdmin.push(\"dora\")", Get("ActiveDirectory/GroupAdministrator?objectDn=CN%3DAccounting%2COU%3DFabrikam%2CDC%3Dcorp%2CDC%3Dtest"));
            Assert.Contains("Layout.CloseModelDialog()", Post("ActiveDirectory/UpdateMemberOf", Form("ObjectDN", "CN=carl,OU=Fabrikam,DC=corp,DC=test", "RecipientsAddresses", "Accounting")));
            Assert.Contains("Accounting", Get("ActiveDirectory/AdObjectMemberOf?objectDn=" + CarlDn));
            Assert.Contains("Layout.CloseModelDialog()", Post("ActiveDirectory/UpdateObjectDetails", Form("objectDn", "CN=carl,OU=Fabrikam,DC=corp,DC=test", "CanonicalName", "corp.test/Fabrikam/carl", "Protection", "true")));
            Assert.Contains("corp.test/Fabrikam/carl", Get("ActiveDirectory/GetObjectDetails?objectDn=" + CarlDn));
            // Deleting carl must be refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("ActiveDirectory/DeleteObject", Form("objectDn", "CN=carl,OU=Fabrikam,DC=corp,DC=test")));
        }

        [Fact]
        public void GroupMemberWithApostropheReachesTheScriptAsItIs()
        {
            Post("ActiveDirectory/UpdateGroupMembers", Form("objectDn", "CN=Woodgrove Sales,OU=Woodgrove", "RecipientsAddresses", "o'neil"));
            Assert.Contains("SetValuesFromString(\"o\\u0027neil\"", Get("ActiveDirectory/GroupMembers?objectDn=CN%3DWoodgrove%20Sales%2COU%3DWoodgrove"));
        }

        [Fact]
        public void ExchangeOrganizationsAndListObjectModesAreShownAndToggled()
        {
            Assert.Contains("Fabrikam", Get("Organizations/ListOrganizations"));
            // Organization 11 must list GlobalAddressList among its list object modes.
            Assert.Contains("GlobalAddressList", Get("Organizations/ListObjectMode?organizationId=11"));
            // After the toggle the mode must show as enabled in the details.
            Post("Organizations/ToggleListObjectMode", Form("organizationId", "11", "modeName", "GlobalAddressList"));
            Assert.Contains("data-isenabled=\"True\">GlobalAddressList", Get("Organizations/ListObjectDetails?id=11"));
        }

        [Fact]
        public void ListObjectModeOfAnOrganizationWithoutModesShowsNoRecord()
        {
            // Organization 6851 has no modes, so the NoRecordFound marker is expected.
            Assert.Contains("NoRecordFound", Get("Organizations/ListObjectMode?organizationId=6851"));
        }
    }
}
