/*
 * Exercises the panel's user screens over HTTP through the inherited Get, PostForm and SignedInAs
 * helpers, asserting on the returned markup or JSON text. Most tests read a page, post a form,
 * then read again to confirm the save took effect. The expected names, ids and amounts come from
 * the seeded panel data: id 2 is reseller1, 3 is client1, 4 is client2 and 5 is client3. Several
 * tests change that shared data, for example a profile's city, user 4's disabled state, user 5's
 * existence and card 101's status. Blocks passed to SignedInAs run as the given user id, while the
 * remaining requests run as the default account.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class UserTests : PanelTest
    {
        public UserTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void UsersAreListedWithTheirOwner()
        {
            // The list must show each user next to its owner's name, so both the login and the
            // owning company's text are expected in one page.
            var users = Get("User/ListUsers");
            Assert.Contains("reseller1", users);
            Assert.Contains("Northern resale", users);
            Assert.Contains("hostadmin", users);
        }

        [Fact]
        public void FamilyTreeOpensUserByUser()
        {
            // Each tree level is fetched separately: the encoded '#' id asks for the top level,
            // which holds reseller1, and id 2 asks for reseller1's children, which include
            // client1.
            Assert.Contains("id=\"tree\"", Get("User/ListUserFamilyTree"));
            Assert.Contains("reseller1", Get("User/GetChildren?id=%23"));
            Assert.Contains("client1", Get("User/GetChildren?id=2"));
            // The FamilyTree markup must wire its nodes to the client-side loader with the user id
            // 2 baked in.
            Assert.Contains("User.GetChildren(this, 2)", Get("User/FamilyTree"));
        }

        [Fact]
        public void DashboardShowsTheUsersProfile()
        {
            var dashboard = Get("User/UserDashboard/2");
            Assert.Contains("North Hosting Ltd", dashboard);
            Assert.Contains("1 Harbour Rd", dashboard);
            // The received messages tab reloads (and scrolls) this user's messages.
            Assert.Contains("data-uri=\"/MessageCenter/ListUserReceivedMessages/2?userId=2&amp;", dashboard);
            Assert.Contains("data-uri=\"/Ticket/ListUserTickets/2?userId=2&amp;", dashboard);
        }

        [Fact]
        public void ConsumedResourcesAndDirectoryUsersAreShown()
        {
            // User 4's seeded data gives two websites, so the consumed-resource summary reads
            // "Websites (2)".
            Assert.Contains("Websites (2)", Get("User/GetConsumedResource?userId=4"));
            Assert.Contains("ann@north.example.com", Get("User/NewAdUsers?userId=2"));
            // Each row's onchange passes the user id and login, so the dedication call receives
            // client2 as ('4','client2').
            Assert.Contains("onchange=\"dedicate('4','client2')\"", Get("User/ListUsersForServerDedication"));
        }

        [Fact]
        public void ServerDedicationPickerTicksEachUsersStoredChoice()
        {
            var picker = Get("User/ListUsersForServerDedication");
            // reseller1 shares the servers, client2 has them dedicated.
            Assert.Contains("id=\"2Shared1\" name=\"2Shared\" type=\"radio\" value=\"0\" disabled=\"disabled\" onchange", picker);
            Assert.Contains("id=\"2Shared2\" name=\"2Shared\" type=\"radio\" value=\"1\" disabled=\"disabled\" checked=\"checked\"", picker);
            Assert.Contains("id=\"4Shared1\" name=\"4Shared\" type=\"radio\" value=\"0\" disabled=\"disabled\" checked=\"checked\"", picker);
            // The hidden value joins the login, "SharedUser:", the user id and the stored choice,
            // so reseller1's stored 1 yields "2|1".
            Assert.Contains("value=\"reseller1SharedUser:2|1\"", picker);
        }

        [Fact]
        public void ProfileIsShownAndSaved()
        {
            Assert.Contains("value=\"Leith\"", Get("User/UserProfile?userId=2"));
            // IsExisting "0" sends the state through NewState; the next read must echo both the
            // new city and that state in the hidden state field.
            Assert.Contains("Profile saved", PostForm("User/SetUserProfile", "UserId", "2", "FirstName", "Reseller", "LastName", "One", "EmailAddress", "reseller1@example.com", "City", "Dundee", "Country", "GB", "NewState", "Fife", "IsExisting", "0"));
            var profile = Get("User/UserProfile?userId=2");
            Assert.Contains("value=\"Dundee\"", profile);
            Assert.Contains("id=\"hiddenState\" value=\"Fife\"", profile);
        }

        [Fact]
        public void ProfileWithoutFirstNameIsRefused()
        {
            // Posting an empty FirstName returns the RequiredFieldsMissing text instead of
            // "Profile saved".
            Assert.Contains("RequiredFieldsMissing", PostForm("User/SetUserProfile", "UserId", "4", "FirstName", "", "EmailAddress", "client2@example.com"));
        }

        [Fact]
        public void BillingProfileIsShownAndSaved()
        {
            // The users grid's Billing Profile names the user alone: its profile opens, else a new one's form.
            Assert.Contains("billing@north.example.com", Get("User/BillingProfile?userId=2"));
            // BillingProfileId "0" makes this a new profile for user 4, carrying a card number and
            // card type.
            Assert.Contains("Profile saved", PostForm("User/SetBillingProfile", "UserId", "4", "BillingProfileId", "0", "FirstName", "Client", "LastName", "Two", "BillingEmail", "pay@law.example.com", "CreditCardNo", "5500000000000004", "CreditCardTypeId", "2", "Month", "1", "Year", "2030", "Country", "US", "ExistingState", "NY", "IsExisting", "1"));
            // The new profile's id is read back from the hidden field; anything other than "0"
            // proves the first save created a record.
            var id = Regex.Match(Get("User/BillingProfile?userId=4"), "name=\"BillingProfileId\" type=\"hidden\" value=\"(\\d+)\"").Groups[1].Value;
            Assert.NotEqual("0", id);
            // This second save reuses that id and sends no card number, so it updates the profile;
            // the state moves from NY to NJ.
            Assert.Contains("Profile saved", PostForm("User/SetBillingProfile", "UserId", "4", "BillingProfileId", id, "FirstName", "Client", "LastName", "Two", "BillingEmail", "pay@law.example.com", "Month", "1", "Year", "2030", "Country", "US", "ExistingState", "NJ", "IsExisting", "1"));
            Assert.Contains("id=\"hiddenState\" value=\"NJ\"", Get("User/BillingProfile?userId=4"));
            var cards = Get("User/ListUsersCreditCard?userName=client2");
            // Exactly one masked card ending 0004 must be listed, so the update must not have
            // added a second card.
            Assert.Single(Regex.Matches(cards, "XXXXXXXXXXXX0004"));
            Assert.Contains("MasterCard", cards);
        }

        [Fact]
        public void BillingProfileWithoutFirstNameIsRefused()
        {
            // The form checks the first name before it posts (its save then reloads the screen); a post without it gets the form back.
            Assert.Contains("data-val-required=\"The FirstName field is required.\" id=\"FirstName\"", Get("User/BillingProfile?userId=4"));
            // The server side also validates, and the returned form carries the validation error
            // markup.
            Assert.Contains("field-validation-error", PostForm("User/SetBillingProfile", "UserId", "4", "BillingProfileId", "0", "FirstName", "", "BillingEmail", "pay@law.example.com"));
        }

        [Fact]
        public void ResellersBillingProfileSaveEndsOnTheUsersProfiles()
        {
            SignedInAs("2", () =>
            {
                // reseller1 bills its users: its users grid has Billing Profile, whose save opens the user's profiles as a page.
                Assert.Contains("User.BillingProfiles(this);", Get("User/ListUsers"));
                // Signed in as reseller1, the billing form for user 3 links back to that user's
                // own profiles page.
                Assert.Contains("/User/BillingProfiles?userId=3", Get("User/BillingProfile?userId=3"));
                Assert.Contains("Profile saved", PostForm("User/SetBillingProfile", "UserId", "3", "BillingProfileId", "0", "FirstName", "Client", "LastName", "One", "BillingEmail", "pay@shop.example.com", "CreditCardNo", "4111111111111111", "CreditCardTypeId", "1", "Month", "5", "Year", "2030", "Country", "US", "ExistingState", "NY", "IsExisting", "1"));
                Assert.Contains("XXXXXXXXXXXX1111", Get("User/BillingProfiles?userId=3"));
            });
            // Outside the reseller's session the page is still a grid. It holds client1's new card
            // but not the 4242 card that user 2's profiles show, so profiles stay per user.
            var profiles = Get("User/BillingProfiles?userId=3");
            Assert.Contains("UserGridContainer", profiles);
            Assert.Contains("XXXXXXXXXXXX1111", profiles);
            Assert.DoesNotContain("XXXXXXXXXXXX4242", profiles);
        }

        [Fact]
        public void DashboardDedicatesAServerToItsUser()
        {
            // The dashboard's Dedicated Server lists the servers; a row's Dedicate Server gives that server to the dashboard's user.
            Assert.Contains("User.DedicatedServerSettings('4')", Get("User/UserDashboard/4"));
            // A fresh server is added first so its id can be scraped from the filtered list by its
            // display name.
            PostForm("Servers/AddServer", "DisplayName", "dedicated-remote-81", "Platform", "Remote", "OnPremises", "true", "RolesType", "2");
            var id = Regex.Match(Get("Servers/ListServers?SystemName=dedicated-remote-81"), "data-serverid=\"(\\d+)\"").Groups[1].Value;
            Assert.Contains("ServerDedicated", PostForm("Servers/DedicateServer", "serverId", id, "userId", "4"));
            // Signed in as user 4, the server list must now include the dedicated server.
            SignedInAs("4", () => Assert.Contains("dedicated-remote-81", Get("Servers/ListServers")));
        }

        [Fact]
        public void CardIsTurnedOff()
        {
            Assert.Contains("UserGridContainer", Get("User/UsersCreditCard"));
            // Posting profile 101 changes that card's status, and the filtered list then shows it
            // as Inactive.
            PostForm("User/ActivateDeactivateCard", "billingProfileId", "101");
            Assert.Contains("Inactive", Get("User/ListUsersCreditCard?id=101"));
        }

        [Fact]
        public void UserIsDisabled()
        {
            // The disable screen offers the combined restrict-and-suspend option for user 4.
            Assert.Contains("restrictpanelaccessandsuspenduser", Get("User/EnableDisableUser?userId=4"));
            PostForm("User/EnDisableUser", "userId", "4", "DisableUser", "suspenduser");
            // Lower-casing the page lets the match ignore the attribute's casing.
            Assert.Contains("data-isdisabled=\"1\"", Get("User/ListUsers?id=4").ToLower());
        }

        [Fact]
        public void UserIsTerminated()
        {
            Assert.Contains("TerminateUserGridContainer", Get("User/TerminateUserIndex"));
            Assert.Contains("client3", Get("User/TerminateUserList"));
            // After the delete, client3 must be gone from the termination list.
            PostForm("User/DeleteUser", "userId", "5");
            Assert.DoesNotContain("client3", Get("User/TerminateUserList"));
        }

        [Fact]
        public void DashboardDescriptionIsSaved()
        {
            // The edit returns JSON, and the saved description then appears in the users list
            // filtered to id 61.
            Assert.Contains("\"IsSuccess\":true", PostForm("User/EditUserDetail", "UserId", "61", "Description", "Quiet client"));
            Assert.Contains("Quiet client", Get("User/ListUsers?id=61"));
        }

        [Fact]
        public void AssignableOrganizationsAreTheOwnersAndItsUsers()
        {
            SignedInAs("2", () =>
            {
                // As reseller1, the assignable organizations are woodgrove and adatum, and Contoso
                // is excluded.
                var organizations = Get("Shared/ListOrganizations");
                Assert.Contains("data-org=\"woodgrove\"", organizations);
                Assert.Contains("data-org=\"adatum\"", organizations);
                Assert.DoesNotContain("Contoso", organizations);
            });
        }

        [Fact]
        public void AnotherOwnersOrganizationIsNotAssigned()
        {
            SignedInAs("2", () =>
            {
                // Entries use the "organization id | sub-OU" form, here with empty sub-OUs.
                // Afterwards adatum is assigned to user 3 but Contoso is not, so the save drops
                // organizations outside the reseller's reach.
                PostForm("User/AssignExgOrganizations", "userId", "3", "OrganizationData[0]", "1 | ", "OrganizationData[1]", "6852 | ");
                var assigned = Get("User/AssignOrganizations?userId=3");
                Assert.Contains("data-name=\"adatum\"", assigned);
                Assert.DoesNotContain("data-name=\"Contoso\"", assigned);
            });
        }

        [Fact]
        public void OrganizationsAreAssigned()
        {
            Assert.Contains("User.AssignOrganizations(this);", Get("User/ListUsers"));
            Assert.Contains("data-name=\"north\"", Get("User/AssignOrganizations?userId=2"));
            // The organization list encodes Fabrikam's sub-OU placeholder together with its id 11,
            // which the next request uses.
            Assert.Contains("Fabrikam/_SUBOU ()}11", Get("Shared/ListOrganizations?isAssignProfileTemplate=false"));
            Assert.Contains("\"Name\":\"Sales\"", Get("ActiveDirectory/OrganizationSubOUList?organizationId=11&role="));
            // "11 | Sales" assigns organization 11's Sales sub-OU, and the assignment page then
            // shows it as Fabrikam/Sales.
            Assert.Contains("\"ErrorCode\":0", PostForm("User/AssignExgOrganizations?Length=4", "UserId", "2", "OrganizationData", "11 | Sales"));
            Assert.Contains("Fabrikam/Sales", Get("User/AssignOrganizations?userId=2"));
        }

        [Fact]
        public void DashboardTabsListTheUsersOwnRecords()
        {
            // Each dashboard tab must show records that belong to user 3: its website and both
            // kinds of VM.
            var dashboard = Get("User/UserDashboard?id=3");
            Assert.Contains("client1-shop.test", dashboard);
            Assert.Contains("client1-amazon-vm", dashboard);
            Assert.Contains("client1-azure-vm", dashboard);
            Assert.Contains("User.ShowAdMembers(", Get("User/UserDashboard?id=2"));
            var websites = Get("Websites/ListUserWebsites?userId=3&userName=client1");
            Assert.Contains("client1-shop.test", websites);
            // A site owned by someone else must not leak into client1's list, and the Amazon list
            // must not include the Azure VM.
            Assert.DoesNotContain("oldsite.net", websites);
            Assert.DoesNotContain("client1-azure-vm", Get("AmazonVm/ListUserAmazonVms?userId=3&userName=client1"));
            Assert.Contains("Website is down", Get("Ticket/GetAllClientTickets"));
            // This overload expects the given status code, so user 1's dashboard must answer
            // NotFound.
            Get("User/UserDashboard?id=1", System.Net.HttpStatusCode.NotFound);
        }

        [Fact]
        public void ButtonsOfADashboardFromTheFamilyTreeAct()
        {
            Assert.Contains("\"IsSuccess\":true", PostForm("User/EditUserDetail", "UserId", "3", "Description", "Shop owner r26"));
            Assert.Contains("Shop owner r26", Get("User/UserDashboard?id=3"));
            // An empty ErrorDescription in the JSON signals that the password was sent without
            // error.
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("User/SendPassword", "userName", "client1"));
            Assert.Contains("client1@example.com", Get("User/UserProfile?userId=3"));
        }

        [Fact]
        public void DashboardBillingAndChartsAreTheUsers()
        {
            var dashboard = Get("User/UserDashboard?id=2");
            // User 2's dashboard shows the $60 figure and has no recharge action.
            Assert.Contains("$60", dashboard);
            Assert.DoesNotContain("Plan.AccountRecharge(", dashboard);
            // The chart's tabs reload it from its data-url with the category.
            Assert.Contains("data-url=\"/Widget/OverAllResourcesStats/2\"", dashboard);
            // The pattern requires the Purchases dataset's data to be [110] and stops at the first
            // ']' so it cannot run into a later dataset.
            Assert.Matches("label: \"Purchases\"[^\\]]*data: \\[110\\]", Get("Widget/OverAllResourcesStats/2?category=income"));
        }

        [Fact]
        public void PasswordIsChangedFromTheDashboard()
        {
            Assert.Contains("name=\"confirmPassword\"", Get("User/ChangePasswordPartialView?userId=2"));
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("User/ChangePassword", "userId", "2", "password", "N3w-secret", "confirmPassword", "N3w-secret"));
            // An empty password is refused with the minimum-length message.
            Assert.Contains("at least 8 characters", PostForm("User/ChangePassword", "userId", "2", "password", "", "confirmPassword", ""));
        }

        [Fact]
        public void LoadBalancingIsSetForAUser()
        {
            Assert.Contains("loadbalancerpopover", Get("User/UserDashboard?id=4"));
            // Saving "manual" must flip ManualLoadBalancing on, and an empty name is rejected with
            // Status false.
            Assert.Contains("\"Status\":true", PostForm("CustomerSettings/SaveUserLoadBalancerSettings", "userId", "4", "UserLBSName", "manual"));
            Assert.Contains("\"ManualLoadBalancing\":true", Get("CustomerSettings/GetLoadBalancerSettings?userId=4"));
            Assert.Contains("\"Status\":false", PostForm("CustomerSettings/SaveUserLoadBalancerSettings", "userId", "4", "UserLBSName", ""));
        }

        [Fact]
        public void UsersStaffAndBillingProfilesAreListed()
        {
            Assert.Contains("reseller1", Get("User/Index"));
            Assert.Contains("staff26", Get("User/StaffMembersIndex"));
            // The staff page lists staff accounts only, so reseller1 must be absent from it.
            Assert.DoesNotContain("reseller1", Get("User/StaffMembersIndex"));
            Assert.Contains("XXXXXXXXXXXX4242", Get("User/BillingProfiles?userId=2"));
        }

        [Fact]
        public void StaffMembersNextReadsListStaffOnly()
        {
            // The grid's paging URI is taken from the hidden div's data-uri and its '&amp;' is
            // decoded, so appending CurrentPage yields a valid query.
            var uri = Regex.Match(Get("User/StaffMembersIndex"), "id=\"HdnGridDiv\"[^>]*data-uri=\"([^\"]+)\"").Groups[1].Value.Replace("&amp;", "&");
            var next = Get(uri + "&CurrentPage=1");
            // The next page comes from the same staff-only source and must not fall back to the
            // full user list.
            Assert.Contains("staff26", next);
            Assert.DoesNotContain("reseller1", next);
        }
    }
}
