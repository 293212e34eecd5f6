/*
 * Covers SharePoint site, subsite, group, user and web application screens, both the on-premises
 * ones under organization 1401 and the Office 365 ones under organization 1440. Each change is
 * posted and then checked by loading the list, form or dashboard that shows it, and refusals come
 * back either as JSON with ErrorCode 1 or as the form with an error key.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class SharePointTests : PanelTest
    {
        public SharePointTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void SitesSubSitesAndUsageAreShown()
        {
            Assert.Contains("Team Portal", Get("SharePointSites/Index?organizationId=1401"));
            Assert.Contains("portal.contoso.test/hr", Get("SharePointSites/SubSiteIndex?siteId=1"));
            Assert.Contains("311", Get("SharePointSites/UsageInfo?siteId=1"));
        }

        [Fact]
        public void SiteAndSubSiteAreAdded()
        {
            var organizations = Get("SharePointOrganizations/Index");
            Assert.Contains("/SharePointSites?organizationId=1401", organizations);
            // The owner's user name must sit in the cell right after the organization's link, with
            // only whitespace between the two cells.
            Assert.Matches("Fabrikam</a></td>\\s*<td>hostadmin</td>", organizations);
            Assert.Contains("SharePointSites.AddSharePointSite(1401)", Get("SharePointSites/Index?organizationId=1401"));
            Assert.Contains("SPHostHeader", Get("SharePointSites/AddSharePointSite?organizationId=1401"));
            Post("SharePointSites/AddSharePointSite", Form("OrganizationId", "1401", "ParentSiteId", "0", "SiteName", "Extranet", "SPHostHeader", "extranet.contoso.test", "SPDomain", "contoso.test"));
            Assert.Contains("extranet.contoso.test", Get("SharePointSites/ListSharePointSites?organizationId=1401"));
            // Single quotes in the answer are turned into &#39; before matching, so the assert
            // holds whether the view encodes the quotes or not.
            Assert.Contains("SharePointSubSites.AddSharePointSubSite(&#39;1&#39;)", Get("SharePointSites/SubSiteIndex?siteId=1").Replace("'", "&#39;"));
            // Opened with a parent site, the add form prefills the parent's address with a
            // trailing slash, which a subsite's host header then extends, as the next post does
            // with finance.
            Assert.Contains("value=\"portal.contoso.test/\"", Get("SharePointSites/AddSharePointSite?parentSiteId=1"));
            Post("SharePointSites/AddSharePointSite", Form("OrganizationId", "1401", "ParentSiteId", "1", "SiteName", "Finance", "SPHostHeader", "portal.contoso.test/finance", "SPDomain", "contoso.test"));
            Assert.Contains("portal.contoso.test/finance", Get("SharePointSites/ListSharePointSubSites?siteId=1"));
            // A blank site name is refused with ErrorCode 1 as a JSON number, not with the form.
            Assert.Contains("\"ErrorCode\":1", Post("SharePointSites/AddSharePointSite", Form("OrganizationId", "1401", "ParentSiteId", "0", "SiteName", "", "SPHostHeader", "empty.contoso.test")));
        }

        [Fact]
        public void Office365SiteUsersAreChosenAndGroupsCreated()
        {
            Assert.Contains("SharePointSites.Office365SharePointUsers(this);", Get("Office365SharePointSites/ListOffice365SharePointSites?organizationId=1440"));
            Assert.Contains("value=\"megan@fabrikam365.test\"", Get("Office365SharePointSites/SiteUsers?siteId=3"));
            Post("Office365SharePointSites/SiteUsers", Form("SPSiteId", "3", "UserNames", "megan@fabrikam365.test"));
            // After UserNames is posted the same user's box comes back checked, so the choice was
            // stored and not only offered.
            Assert.Contains("value=\"megan@fabrikam365.test\" checked", Get("Office365SharePointSites/SiteUsers?siteId=3"));
            // Quotes are normalised to &#39; here too before the script call is matched.
            Assert.Contains("SharePointGroups.CreateOffice365SharePointGroups(&#39;3&#39;)", Get("Office365SharePointGroups/Index?siteId=3").Replace("'", "&#39;"));
            Post("Office365SharePointGroups/CreateSharePointGroup", Form("SPSiteId", "3", "GroupName", "Sales Visitors", "Description", "Readers"));
            Assert.Contains("Sales Visitors", Get("Office365SharePointGroups/ListSharePointGroups?siteId=3"));
            // A second group of the same name on site 3 is refused with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("Office365SharePointGroups/CreateSharePointGroup", Form("SPSiteId", "3", "GroupName", "Sales Visitors")));
        }

        [Fact]
        public void SubSiteIsDeleted()
        {
            Post("SharePointSites/DeleteSite", Form("siteId", "2"));
            // Deleting subsite 2 must remove its address from the subsite list of parent site 1.
            Assert.DoesNotContain("portal.contoso.test/hr", Get("SharePointSites/ListSharePointSubSites?siteId=1"));
        }

        [Fact]
        public void GroupMembersAreSaved()
        {
            Assert.Contains("Portal Members", Get("SharePointGroups/ListSharePointGroups?siteId=1"));
            Assert.Contains("ann@contoso.test", Get("SharePointGroups/SharePointGroupMember?siteId=1&groupName=Portal+Members"));
            // Recipients bind by index; posting the existing member together with a new one keeps
            // both, each shown as display name with the address in parentheses.
            Post("SharePointGroups/SaveSharePointGroupMembers", Form("SPSiteId", "1", "GroupName", "Portal Members", "RecipientsAddresses[0]", "ann@contoso.test", "RecipientsAddresses[1]", "bob@contoso.test"));
            var members = Get("SharePointGroups/SharePointGroupMember?siteId=1&groupName=Portal+Members");
            Assert.Contains("Bob Jones (bob@contoso.test)", members);
            Assert.Contains("Ann (ann@contoso.test)", members);
        }

        [Fact]
        public void Office365SiteIsCreated()
        {
            Assert.Contains("sites/sales", Get("Office365SharePointSites/Index?organizationId=1440"));
            Assert.Contains("fabrikam365.sharepoint.com", Get("Office365SharePointSites/AddOffice365SharePointSite?organizationId=1440"));
            // The site path is built from ParentPath and SiteName, so /teams/ with marketing is
            // listed as teams/marketing, and the save answers with the dialog-closing script.
            Assert.Contains("Layout.CloseModelDialog();", Post("Office365SharePointSites/SaveSharePointSite", Form("OrganizationId", "1440", "SiteTitle", "Marketing", "ParentPath", "/teams/", "SiteName", "marketing")));
            Assert.Contains("teams/marketing", Get("Office365SharePointSites/ListOffice365SharePointSites?organizationId=1440"));
        }

        [Fact]
        public void Office365SiteWithoutTitleIsRefused()
        {
            // A blank title and a blank name give the single combined TitleAndAddressRequired key.
            Assert.Contains("TitleAndAddressRequired", Post("Office365SharePointSites/SaveSharePointSite", Form("OrganizationId", "1440", "SiteTitle", "", "SiteName", "")));
        }

        [Fact]
        public void Office365SitesAreSearchedByTitle()
        {
            // The search text goes in the SPHostHeader parameter, yet a site title with its space
            // encoded as %20 must find the site whose path is sites/sales, while a text matching
            // nothing answers NoRecordFound.
            const string list = "Office365SharePointSites/ListOffice365SharePointSites?organizationId=1440&SortBy=&SortOrder=&SPHostHeader={0}&OrganizationId=1440&CurrentPage=1";
            Assert.Contains("sites/sales", Get(string.Format(list, "Fabrikam%20Sales")));
            Assert.Contains("NoRecordFound", Get(string.Format(list, "zzznomatch")));
        }

        [Fact]
        public void Office365GroupIsDeleted()
        {
            Assert.Contains("Sales Owners", Get("Office365SharePointGroups/Index?siteId=3"));
            // The group is deleted through the SharePointGroups action, and the Office 365 group
            // list must no longer show it.
            Post("SharePointGroups/DeleteSharePointGroup", Form("siteId", "3", "groupName", "Sales Owners"));
            Assert.DoesNotContain("Sales Owners", Get("Office365SharePointGroups/ListSharePointGroups?siteId=3"));
        }

        [Fact]
        public void SiteUserIsAddedOnce()
        {
            Assert.Contains("Contribute", Get("SharePointUsers/AddSharePointUser?siteId=1"));
            var user = Form("SiteId", "1", "SPDomain", "contoso.test", "CreateNewUser", "true", "UserName", "carol", "Password", "Pw-12345", "ConfirmPassword", "Pw-12345", "SelectedRoles", "Read");
            Assert.Contains("UserCreated", Post("SharePointUsers/SaveSharePointUser", user));
            // The very same form posted again finds the user and answers UserExists, so a user is
            // created only once.
            Assert.Contains("UserExists", Post("SharePointUsers/SaveSharePointUser", user));
        }

        [Fact]
        public void SiteUserProfileTabIsTheGeneralProfileEditor()
        {
            // The add form embeds the general profile editor, which starts by calling
            // EnableDisableCountry with false.
            var form = Get("SharePointUsers/AddSharePointUser?siteId=2");
            Assert.Contains("id=\"mailboxUserProfileEditor\"", form);
            Assert.Contains("EnableDisableCountry(false)", form);
            // A refused save (no user name) answers the form with the profile given.
            var refused = PostForm("SharePointUsers/SaveSharePointUser", "SiteId", "2", "SPDomain", "contoso.test", "CreateNewUser", "true", "UserName", "", "Password", "Pw-12345", "ConfirmPassword", "Pw-12345",
                "GeneralProfile.FirstName", "Dana", "Country", "US", "GeneralProfile.NewState", "Ohio");
            Assert.Contains("UserNameRequired", refused);
            // The refused form comes back with the confirm password emptied, and the posted
            // password must appear nowhere in the answer.
            Assert.Contains("name=\"ConfirmPassword\" onkeyup=\"void(0);\" placeholder=\"\" type=\"password\" value=\"\"", refused);
            Assert.DoesNotContain("Pw-12345", refused);
            // The profile survives the refusal: the first name as the input's value, the country
            // as data-selvalue for its list, and the state in hiddenState.
            Assert.Contains("name=\"GeneralProfile.FirstName\" placeholder=\"FirstName\" type=\"text\" value=\"Dana\"", refused);
            Assert.Contains("data-selvalue=\"US\"", refused);
            Assert.Contains("id=\"hiddenState\" value=\"Ohio\"", refused);
        }

        [Fact]
        public void WebApplicationIsAssigned()
        {
            // User 1 starts with no web application checked on role 1, so a checked box afterwards
            // can come only from the post.
            Assert.DoesNotContain("checked", Get("SharePointConf/SharePointUsersWebApplications?userId=1&serverRoleId=1"));
            // Applications bind by index, each pairing an id with its IsAssigned flag.
            Post("SharePointConf/AssignSharePointWebApplications2User", Form("UserId", "1", "ServerRoleId", "1", "SharePointWebApplications[0].SharePointWebApplicationId", "1", "SharePointWebApplications[0].IsAssigned", "true"));
            Assert.Contains("checked=\"checked\"", Get("SharePointConf/SharePointUsersWebApplications?userId=1&serverRoleId=1"));
        }
    }
}
