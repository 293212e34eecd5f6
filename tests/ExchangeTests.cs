/*
 * Covers the organization-level mail screens: journal and transport rules, distribution and
 * dynamic distribution lists, public folders, mail contacts, mail domains, ActiveSync and database
 * pool settings, the mailbox dashboard panels and the bulk mailbox edit. Every test talks to the
 * panel only through HTTP: it posts a form with Post, PostForm or raw content, then reads a page
 * and matches its HTML or JSON text. New records are found again by regular expressions over data
 * attributes in list rows, and the found id feeds the next request. The seeded records are shared,
 * so tests that change a name used elsewhere set it back, and the owner checks run inside
 * SignedInAs for "2".
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ExchangeTests : PanelTest
    {
        public ExchangeTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void JournalRulesListSeededAndAddedRules()
        {
            // The rule Audit all mail is seeded for organization 1. The added rule must then show
            // in the list request, not only on the index page.
            Assert.Contains("Audit all mail", Get("ExchangeJournalRule/Index?organizationId=1"));
            Post("ExchangeJournalRule/AddJournalRule", new Dictionary<string, string> { { "OrganizationId", "1" }, { "JournalRuleName", "Legal journal" }, { "JournalingMailbox", "legal@contoso.test" } });
            Assert.Contains("Legal journal", Get("ExchangeJournalRule/ListJournalRules?organizationId=1"));
        }

        [Fact]
        public void JournalRuleWithoutNameIsRefused()
        {
            // An empty rule name must come back with the required-field message instead of a saved
            // rule.
            Assert.Contains("required", Post("ExchangeJournalRule/AddJournalRule", new Dictionary<string, string> { { "OrganizationId", "1" }, { "JournalRuleName", "" } }));
        }

        [Fact]
        public void TransportRuleAddedWithItsCondition()
        {
            Assert.Contains("Block spam senders", Get("ExchangeTransportRule/Index?organizationId=1"));
            Assert.Contains("The subject includes", Get("ExchangeTransportRule/AddTransportRule?organizationId=1"));
            // The condition rows bind by the Conditions.Index convention. Index names the row key
            // 2, so Conditions[2].TransRuleConditionId, IsAdded and Value form one condition even
            // though rows 0 and 1 are not posted.
            Post("ExchangeTransportRule/AddTransportRule", new Dictionary<string, string> { { "OrganizationId", "1" }, { "TransportRuleName", "Tag invoices" }, { "Conditions.Index", "2" }, { "Conditions[2].TransRuleConditionId", "2" }, { "Conditions[2].IsAdded", "true" }, { "Conditions[2].Value", "invoice" } });
            // The list request filters by the name text Tag, so a match proves the rule was stored
            // under its name.
            Assert.Contains("Tag invoices", Get("ExchangeTransportRule/ListExchangeTransportRules?organizationId=1&transportRuleName=Tag"));
        }

        [Fact]
        public void TransportRuleIsDisabled()
        {
            // A single post on seeded rule 1, with no state field, must leave the rule shown as
            // Disabled in the list filtered by spam.
            Post("ExchangeTransportRule/EnableDisableTransRule", new Dictionary<string, string> { { "transportRuleId", "1" } });
            Assert.Contains("Disabled", Get("ExchangeTransportRule/ListExchangeTransportRules?organizationId=1&transportRuleName=spam"));
        }

        [Fact]
        public void MailboxesListAndStats()
        {
            Assert.Contains("alice@contoso.test", Get("ExgMailbox/ListMailboxes?organizationId=1"));
            // Mailbox 1's stats page must show its seeded figure 1520.
            Assert.Contains("1520", Get("ExgMailbox/MailboxStats?mailboxId=1"));
        }

        [Fact]
        public void PublicFolderAndMailContactDashboards()
        {
            Assert.Contains("sales-archive@contoso.test", Get("ExchangePublicFolder/PublicFolderDashboard?publicFolderId=1"));
            Assert.Contains("carol@partner.test", Get("ExchangeMailContact/MailContactDashboard?id=1"));
            // The edit posts repeat the unchanged fields, such as the external address and the
            // mail-enabled flag, next to the new name, and each dashboard must show the new name.
            Post("ExchangeMailContact/EditMailContactGeneralSettings", new Dictionary<string, string> { { "ExchangeMailContactId", "1" }, { "DisplayName", "Carol P. Partner" }, { "ExternalEmailAddress", "carol@partner.test" } });
            Assert.Contains("Carol P. Partner", Get("ExchangeMailContact/MailContactDashboard?id=1"));
            Post("ExchangePublicFolder/EditPublicFolderAdvancedProperties", new Dictionary<string, string> { { "PublicFolderId", "1" }, { "PFName", "Sales Records" }, { "IsMailEnabled", "true" } });
            Assert.Contains("Sales Records", Get("ExchangePublicFolder/PublicFolderDashboard?publicFolderId=1"));
        }

        [Fact]
        public void DistributionListMembersAreSaved()
        {
            Assert.Contains("Sales Team", Get("ExchangeDistributionList/ListDistributionList?organizationId=1"));
            Assert.Contains("EditDistributionListMember?dlid=1", Get("ExchangeDistributionList/DistributionListDashboard?dlid=1"));
            // A member is posted as its address, and the member pane lists it as display name, a
            // bar, then the address.
            Post("ExchangeDistributionList/EditDistributionListMember", new Dictionary<string, string> { { "ExchangeDistributionListId", "1" }, { "RecipientsAddresses", "bob@contoso.test" } });
            Assert.Contains("Bob Jones|bob@contoso.test", Get("ExchangeDistributionList/EditDistributionListMember?dlid=1"));
            // bob picked again: the pane posts the name it showed and the picked address.
            var again = new System.Net.Http.StringContent("ExchangeDistributionListId=1&RecipientsAddresses=Bob+Jones&RecipientsAddresses=bob%40contoso.test", System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            // Raw content is needed because RecipientsAddresses repeats. The count check escapes
            // the bar, which a regex would read as alternation, and requires exactly one entry, so
            // the repost must not add a second member.
            Assert.True(Client.PostAsync("ExchangeDistributionList/EditDistributionListMember", again).Result.IsSuccessStatusCode);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(Get("ExchangeDistributionList/EditDistributionListMember?dlid=1"), "\\|bob@contoso.test"));
        }

        [Fact]
        public void DistributionListMemberStaysLinkedToItsRenamedMailbox()
        {
            // List 2501 gets mailbox 2 as a member and mailbox 2 is then renamed, so the name the
            // pane posts next is out of date.
            Post("ExchangeDistributionList/EditDistributionListMember", Form("ExchangeDistributionListId", "2501", "RecipientsAddresses", "bob@contoso.test"));
            PostForm("ExgMailbox/EditUserMailboxGeneralProperties", "MailboxId", "2", "DisplayName", "Robert Jones", "FirstName", "Bob", "LastName", "Jones");
            try
            {
                // The member pane posts back the names it showed.
                Post("ExchangeDistributionList/EditDistributionListMember", Form("ExchangeDistributionListId", "2501", "RecipientsAddresses", "Bob Jones"));
                // The member must be resolved through its address, so the pane shows the new
                // display name with the same address.
                Assert.Contains("Robert Jones|bob@contoso.test", Get("ExchangeDistributionList/EditDistributionListMember?dlid=2501"));
            }
            finally
            {
                // The finally block puts the seeded name back even when the check fails, because
                // other tests expect the old display name in their member panes.
                PostForm("ExgMailbox/EditUserMailboxGeneralProperties", "MailboxId", "2", "DisplayName", "Bob Jones", "FirstName", "Bob", "LastName", "Jones");
            }
        }

        [Fact]
        public void DistributionListPanesReloadAsTheRefreshIconFindsThem()
        {
            // The dashboard's refresh icon reloads the pane's widget from the div that the pane's view starts with.
            foreach (var pane in new[] { "EditAdvanceProperties?dlid=1", "EditDistributionListAdministrator?dlid=1", "EditDistributionListEmailAddresses?dlid=1", "DistributionListSendOnBehalf?dlid=1", "DistributionListAcceptedSenders?distributionListId=1" })
            {
                // The X-Requested-With header marks the request as an in-page call. Each pane's
                // answer, with leading whitespace trimmed, must start with a div element.
                var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "ExchangeDistributionList/" + pane);
                request.Headers.Add("X-Requested-With", "XMLHttpRequest");
                Assert.StartsWith("<div", Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result.TrimStart());
            }
        }

        [Fact]
        public void DistributionListRejectedSenderIsSaved()
        {
            // The rejected senders list is posted with the same RecipientsAddresses field as the
            // other recipient panes.
            Post("ExchangeDistributionList/DistributionListRejectedSenders", new Dictionary<string, string> { { "ExchangeDistributionListId", "1" }, { "RecipientsAddresses", "alice@contoso.test" } });
            Assert.Contains("alice@contoso.test", Get("ExchangeDistributionList/DistributionListRejectedSenders?dlid=1"));
        }

        [Fact]
        public void PublicFolderTabsFollowMailEnablingAndItsPanesSave()
        {
            Assert.Contains("Project Docs", Get("ExchangePublicFolder/Index?organizationId=1"));
            // Only folder 2501's dashboard is expected to show the Forwarding tab; folder 2502's
            // must not.
            Assert.Contains("href=\"#Forwarding\"", Get("ExchangePublicFolder/PublicFolderDashboard?publicFolderId=2501"));
            Assert.DoesNotContain("href=\"#Forwarding\"", Get("ExchangePublicFolder/PublicFolderDashboard?publicFolderId=2502"));
            PostForm("ExchangePublicFolder/EditPublicFolderEmailAddresses", "PublicFolderId", "2501", "EmailID", "project-docs@contoso.test");
            PostForm("ExchangePublicFolder/EditPublicFolderGeneralProperties", "PublicFolderId", "2501", "IsDisabled", "true", "HiddenFromAddressListsEnabled", "false");
            var dashboard = Get("ExchangePublicFolder/PublicFolderDashboard?publicFolderId=2501");
            Assert.Contains("project-docs@contoso.test", dashboard);
            // The disabled flag posted above must show as a label with the danger style and the
            // text Disabled.
            Assert.Contains("label-danger\">Disabled", dashboard);
            PostForm("ExchangePublicFolder/PublicFolderEmailAddressForwarding", "PublicFolderId", "2501", "ForwardingAddress", "pm@contoso.test");
            Assert.Contains("value=\"pm@contoso.test\"", Get("ExchangePublicFolder/PublicFolderEmailAddressForwarding?publicFolderId=2501"));
            foreach (var pane in new[] { "PublicFolderAcceptedSenders", "PublicFolderRejectedSenders", "PublicFolderSetPermissionsWidget" })
            {
                // Each of the three panes saves through a post to its own URL and shows the member
                // as name, then address in brackets.
                PostForm("ExchangePublicFolder/" + pane, "publicFolderId", "2501", "RecipientsAddresses", "bob@contoso.test");
                Assert.Contains("Bob Jones (bob@contoso.test)", Get("ExchangePublicFolder/" + pane + "?publicFolderId=2501"));
            }
        }

        [Fact]
        public void PublicFolderWithoutAddressIsRefused()
        {
            // Folder 2502, posted with an empty address, must be refused with the EmailID required
            // message.
            Assert.Contains("EmailID is required", PostForm("ExchangePublicFolder/EditPublicFolderEmailAddresses", "PublicFolderId", "2502", "EmailID", ""));
        }

        [Fact]
        public void DistributionListTabsAndPanesSave()
        {
            // Only list 2503's dashboard is expected to show the SendAs tab.
            Assert.DoesNotContain("href=\"#SendAs\"", Get("ExchangeDistributionList/DistributionListDashboard?dlid=2502"));
            Assert.Contains("href=\"#SendAs\"", Get("ExchangeDistributionList/DistributionListDashboard?dlid=2503"));
            PostForm("ExchangeDistributionList/EditAdvanceProperties", "ExchangeDistributionListId", "2503", "DisplayName", "Support Desk", "HiddenFromAddressListsEnabled", "true");
            PostForm("ExchangeDistributionList/EditDistributionListEmailAddresses", "ExchangeDistributionListId", "2503", "EmailAddress", "desk@contoso.test");
            // The name and address cells are matched as neighbours, so the row must carry the
            // changes from both posts above.
            Assert.Contains("Support Desk</td><td class=\"\">desk@contoso.test", Get("ExchangeDistributionList/ListDistributionList?organizationId=1"));
            foreach (var pane in new[] { "EditDistributionListAdministrator", "DistributionListSendOnBehalf", "DistributionListAcceptedSenders" })
            {
                PostForm("ExchangeDistributionList/" + pane, "dlid", "2503", "RecipientsAddresses", "bob@contoso.test");
                Assert.Contains("Bob Jones (bob@contoso.test)", Get("ExchangeDistributionList/" + pane + "?dlid=2503"));
            }
            // The send-as save goes through its own action, with the list id under
            // ExchangeDistributionListId, unlike the panes above that post dlid.
            PostForm("ExchangeDistributionList/SaveDynamicDistributionListSendAsPermission", "ExchangeDistributionListId", "2503", "RecipientsAddresses", "alice@contoso.test");
            Assert.Contains("alice@contoso.test", Get("ExchangeDistributionList/DlSendAsPermission?dlid=2503"));
        }

        [Fact]
        public void DistributionListWithoutNameIsRefused()
        {
            // An empty name on list 2501's advanced properties must be refused with the
            // DisplayName message.
            Assert.Contains("DisplayName is required", PostForm("ExchangeDistributionList/EditAdvanceProperties", "ExchangeDistributionListId", "2501", "DisplayName", ""));
        }

        [Fact]
        public void ListsAddedFromTheListsScreen()
        {
            var screen = Get("ExchangeDistributionList/Index?organizationId=1");
            // The lists screen must carry both add calls for organization 1. Each form is then
            // fetched and posted, and an empty ErrorDescription in the JSON answer counts as
            // success.
            Assert.Contains("DistributionList.AddDistributionList(1);", screen);
            Assert.Contains("DistributionList.AddDynamicDistributionList(1);", screen);
            Assert.Contains("adddistributionlist", Get("ExchangeDistributionList/AddDistributionList?organizationId=1"));
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("ExchangeDistributionList/AddDistributionList", "OrganizationId", "1", "Type", "security", "DisplayName", "Security Officers", "EmailAddress", "secofficers@contoso.test"));
            Assert.Contains("action=\"/ExchangeDynamicDistributionList/AddDynamicDistributionList", Get("ExchangeDynamicDistributionList/AddDynamicDistributionList?organizationId=1"));
            // The dynamic list is posted with its address split into EmailAddress and
            // MaildomainName; the list must then show the two parts joined with an at sign.
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("ExchangeDynamicDistributionList/AddDynamicDistributionList", "OrganizationId", "1", "ServerRoleId", "1", "ListType", "dynamicdistribution", "DisplayName", "Dyn Support", "EmailAddress", "dynsupport", "MaildomainName", "contoso.test", "Rules.IsAllRecipients", "true", "AdvProp.InComingMessageSizeLimit", "-1"));
            var lists = Get("ExchangeDistributionList/ListDistributionList?organizationId=1");
            Assert.Contains("secofficers@contoso.test", lists);
            Assert.Contains("dynsupport@contoso.test", lists);
        }

        [Fact]
        public void MailContactTabsFollowTheContactAndItsPanesSave()
        {
            // The contact index is opened by route value, index/1, and contact 2502's dashboard
            // must not offer the accepted senders pane.
            Assert.Contains("Dave Vendor", Get("ExchangeMailContact/index/1"));
            Assert.DoesNotContain("MailContactAcceptedSenders", Get("ExchangeMailContact/MailContactDashboard?id=2502"));
            PostForm("ExchangeMailContact/EditMailContactEmailAddresses", "id", "2501", "InternalEmailAddress", "dave.v@contoso.test");
            Assert.Contains("dave.v@contoso.test", Get("ExchangeMailContact/MailContactDashboard?id=2501"));
            PostForm("ExchangeMailContact/EditMailContactAdvancedSettings", "id", "2501", "HiddenFromAddressListsEnabled", "true");
            // The hidden-from-address-lists flag must come back as a checked box on the advanced
            // settings page.
            Assert.Contains("checked=\"checked\"", Get("ExchangeMailContact/EditMailContactAdvancedSettings?id=2501"));
            foreach (var pane in new[] { "MailContactAcceptedSenders", "MailContactRejectedSenders" })
            {
                PostForm("ExchangeMailContact/" + pane, "id", "2501", "RecipientsAddresses", "bob@contoso.test");
                Assert.Contains("Bob Jones (bob@contoso.test)", Get("ExchangeMailContact/" + pane + "?id=2501"));
            }
        }

        [Fact]
        public void MailContactWithoutAddressIsRefused()
        {
            Assert.Contains("InternalEmailAddress is required", PostForm("ExchangeMailContact/EditMailContactEmailAddresses", "id", "2501", "InternalEmailAddress", ""));
        }

        [Fact]
        public void OrganizationRowScreensSave()
        {
            // Each organization row screen saves by posting to its own Index URL. Every check for
            // organization 11 is paired with one on organization 1, so a save that leaks to
            // another organization fails the test.
            PostForm("ExchangeBlockedDomainRule/Index", "OrganizationId", "11", "DomainName", "junk-sender.test");
            Assert.Contains("junk-sender.test", Get("ExchangeBlockedDomainRule/Index?organizationId=11"));
            Assert.DoesNotContain("junk-sender.test", Get("ExchangeBlockedDomainRule/Index?organizationId=1"));
            PostForm("ExchangeMailDisclaimer/Index", "OrganizationId", "11", "DisclaimerName", "Fabrikam legal", "DisclaimerText", "This mail is confidential.");
            Assert.Contains("This mail is confidential.", Get("ExchangeMailDisclaimer/Index?organizationId=11"));
            // Profile defaults bind as an indexed list, defaults[0], carrying the row id 1402
            // together with the City value that the page must then show.
            PostForm("Organizations/ProfileDefault", "organizationId", "11", "defaults[0].UserProfileDefaultsId", "1402", "defaults[0].PropertyName", "City", "defaults[0].DefaultValue", "Riverside", "defaults[0].IsVisible", "true");
            Assert.Contains("value=\"Riverside\"", Get("Organizations/ProfileDefault?organizationId=11"));
            Assert.DoesNotContain("value=\"Riverside\"", Get("Organizations/ProfileDefault?organizationId=1"));
        }

        [Fact]
        public void BlockedDomainRuleWithoutDomainIsRefused()
        {
            Assert.Contains("DomainName is required", PostForm("ExchangeBlockedDomainRule/Index", "OrganizationId", "11", "DomainName", ""));
        }
    

        [Fact]
        public void ActiveSyncPolicySetAsDefault()
        {
            Assert.Contains("Strict devices", Get("ExgConf/ListAllASyncPolices?serverRoleId=1"));
            // Setting policy 2 as default must show on its list row as data-isdefault True, next
            // to its name.
            Post("ExgConf/SetASyncPolicyAsDefault", new Dictionary<string, string> { { "policyId", "2" } });
            Assert.Contains("data-name=\"Strict devices\" data-isdefault=\"True\"", Get("ExgConf/ListAllASyncPolices?serverRoleId=1"));
        }

        [Fact]
        public void MailDbPoolAdded()
        {
            Assert.Contains("Main pool", Get("ExgConf/MailDbPool"));
            // The new pool is posted with one database and must then be listed for server role 1.
            Post("ExgConf/AddMailDbPool", new Dictionary<string, string> { { "ServerRoleId", "1" }, { "PoolName", "Archive pool" }, { "Databases", "DB09" } });
            Assert.Contains("Archive pool", Get("ExgConf/ListAllMailDbPools?serverRoleId=1"));
        }

        [Fact]
        public void PublicFolderMailboxUnassigned()
        {
            // The checked marker is matched HTML-encoded, with &#39; for each single quote. The
            // assign page shows it for user 1, and the post's answer must not.
            Assert.Contains("checked=&#39;checked&#39;", Get("ExgConf/AssignPfMailbox2?userId=1&serverRoleId=1"));
            Assert.DoesNotContain("checked=&#39;checked&#39;", Post("ExgConf/AssignPfMailbox", new Dictionary<string, string> { { "UserId", "1" }, { "ServerRoleId", "1" } }));
        }
    

        [Fact]
        public void DynamicDistributionListMembersRulesSavedAndRemoved()
        {
            // The dashboard of dynamic list 2 must link to the member pane, which posts to the
            // dynamic list controller and shows the seeded department rule.
            Assert.Contains("EditDistributionListMember?dlid=2", Get("ExchangeDistributionList/DistributionListDashboard?dlid=2"));
            var members = Get("ExchangeDistributionList/EditDistributionListMember?dlid=2");
            Assert.Contains("action=\"/ExchangeDynamicDistributionList/EditDynamicDistributionListMember", members);
            Assert.Contains("value=\"Sales\"", members);
            // The rule fields are posted flat as RuleCompany and RuleDepartment, and the pane must
            // then list the company in a table cell.
            PostForm("ExchangeDynamicDistributionList/EditDynamicDistributionListMember", "OrganizationId", "1", "ServerRoleId", "1", "Id", "2", "IsAllRecipients", "false", "IncludeUsersWithExgMailboxes", "true", "RuleCompany", "Contoso Ltd", "RuleDepartment", "Sales");
            Assert.Contains("<td>Contoso Ltd</td>", Get("ExchangeDistributionList/EditDistributionListMember?dlid=2"));
            // After the department rule is removed by name, its value must be gone from the pane.
            Post("ExchangeDynamicDistributionList/RemoveDynamicDlRule", new Dictionary<string, string> { { "id", "2" }, { "ruleName", "RuleDepartment" } });
            Assert.DoesNotContain("value=\"Sales\"", Get("ExchangeDistributionList/EditDistributionListMember?dlid=2"));
        }

        [Fact]
        public void DynamicDistributionListWithoutNameIsRefused()
        {
            var add = PostForm("ExchangeDynamicDistributionList/AddDynamicDistributionList", "OrganizationId", "1", "DisplayName", "", "Rules.IsAllRecipients", "false");
            Assert.Contains("DisplayName is required", add);
            // A refused add re-renders its form with the posted choice kept: Rules.IsAllRecipients
            // false shows as the OtherRecipients option checked.
            Assert.Contains("id=\"OtherRecipients\" value=\"false\" checked=\"checked\"", add);
            var properties = PostForm("ExchangeDynamicDistributionList/EditDynamicDlAdvanceProperties", "Id", "2", "DisplayName", "", "InComingMessageSizeLimit", "-1", "ReportToManager", "rep2M");
            Assert.Contains("DisplayName is required", properties);
            // The properties form also keeps its posted report option, here rep2M checked.
            Assert.Contains("value=\"rep2M\" checked", properties);
        }

        [Fact]
        public void AddedDynamicDistributionListPropertiesAndSendAs()
        {
            PostForm("ExchangeDynamicDistributionList/AddDynamicDistributionList", "OrganizationId", "1", "DisplayName", "Dyn Props", "EmailAddress", "dynprops", "MaildomainName", "contoso.test", "Rules.IsAllRecipients", "true", "RecipientName", "alice@contoso.test", "CResourceId", "1");
            // The new list's id is read from the row whose data attribute precedes the display
            // name, and all later requests use that id.
            var dlid = System.Text.RegularExpressions.Regex.Match(Get("ExchangeDistributionList/ListDistributionList?organizationId=1"), "data-exchangedistributionlistid=\"(\\d+)\"[^>]*>Dyn Props<").Groups[1].Value;
            // The recipient posted as RecipientName must show as the list administrator, and
            // CResourceId 1 must be handed to the script that loads the resources.
            Assert.Contains("alice@contoso.test", Get("ExchangeDistributionList/EditDistributionListAdministrator?dlid=" + dlid));
            Assert.Contains("LoadExchangeCResources(null, '1'", Get("ExchangeDistributionList/EditAdvanceProperties?dlid=" + dlid));
            Assert.Contains("/ExchangeDynamicDistributionList/EditDynamicDlAdvanceProperties", Get("ExchangeDistributionList/DistributionListDashboard?dlid=" + dlid));
            // CResourceId 0 and the report option rep2O are posted with the rename, and the
            // advanced page must then show the sender authentication box checked.
            PostForm("ExchangeDynamicDistributionList/EditDynamicDlAdvanceProperties", "Id", dlid, "OrganizationId", "1", "ServerRoleId", "1", "DisplayName", "Dyn Props Renamed", "RequireSenderAuthenticationEnabled", "true", "ReportToOriginator", "rep2O", "CResourceId", "0", "InComingMessageSizeLimit", "-1");
            Assert.Contains("name=\"RequireSenderAuthenticationEnabled\" type=\"checkbox\" value=\"true\" checked", Get("ExchangeDistributionList/EditAdvanceProperties?dlid=" + dlid));
            var lists = Get("ExchangeDistributionList/ListDistributionList?organizationId=1");
            Assert.Contains(">Dyn Props Renamed<", lists);
            // The old name is matched with its closing angle bracket, so the renamed text, which
            // starts with the same words, does not count.
            Assert.DoesNotContain(">Dyn Props<", lists);
            PostForm("ExchangeDistributionList/SaveDynamicDistributionListSendAsPermission", "ExchangeDistributionListId", dlid, "RecipientsAddresses", "bob@contoso.test");
            Assert.Contains("bob@contoso.test", Get("ExchangeDistributionList/DlSendAsPermission?dlid=" + dlid));
        }
    

        [Fact]
        public void MailboxDashboardAndItsPanels()
        {
            var dashboard = Get("ExgMailbox/MailboxDashboard?mailboxId=1");
            Assert.Contains("Alice Smith", dashboard);
            Assert.Contains("bob@contoso.test", Get("ExgMailbox/UserMailboxSendOnBehalf?mailboxId=1"));
            Assert.Contains("anprovdev", Get("ExgMailbox/ActiveSync"));
            Assert.Contains("instntmsgngenb", Get("ExgMailbox/OWAPolicy"));
            Assert.Contains("AllMailboxes", Get("ExgMailbox/GetBulkOperationStatus?bulkOperationId=1"));
            // The dashboard must carry the seeded photo data, matched by its opening characters,
            // and must lose it after RemoveUserPhoto.
            Assert.Contains("iVBORw0KGgo", dashboard);
            Post("ExgMailbox/RemoveUserPhoto", new Dictionary<string, string> { { "mailboxId", "1" } });
            Assert.DoesNotContain("iVBORw0KGgo", Get("ExgMailbox/MailboxDashboard?mailboxId=1"));
        }

        [Fact]
        public void MailboxSenderListsAreSaved()
        {
            // Accepted and rejected senders are checked on mailbox 1 and send on behalf on mailbox
            // 2; each widget must show what its save posted.
            Post("ExgMailbox/SaveUserMailboxAcceptedSenders", new Dictionary<string, string> { { "MailboxId", "1" }, { "RecipientsAddresses", "bob@contoso.test" } });
            Assert.Contains("bob@contoso.test", Get("ExgMailbox/UserMailboxAcceptedSenders?mailboxId=1"));
            Post("ExgMailbox/SaveUserMailboxRejectedSenders", new Dictionary<string, string> { { "MailboxId", "1" }, { "RecipientsAddresses", "spam@bad.test" } });
            Assert.Contains("spam@bad.test", Get("ExgMailbox/UserMailboxRejectedSenders?mailboxId=1"));
            Post("ExgMailbox/SaveUserMailboxSendOnBehalf", new Dictionary<string, string> { { "MailboxId", "2" }, { "RecipientsAddresses", "alice@contoso.test" } });
            Assert.Contains("alice@contoso.test", Get("ExgMailbox/UserMailboxSendOnBehalf?mailboxId=2"));
        }

        [Fact]
        public void MailboxPasswordsThatDifferAreRefused()
        {
            // A password and confirmation that differ must be refused with the do not match
            // message.
            Assert.Contains("do not match", Post("ExgMailbox/ChangeUserMailboxPassword", new Dictionary<string, string> { { "MailboxId", "1" }, { "Password", "Secret#1" }, { "ConfirmPassword", "Secret#2" } }));
        }

        [Fact]
        public void MailboxLitigationHold()
        {
            // A Duration of -1 is posted with the hold, and the test checks only that the comment
            // is shown back.
            Post("ExgMailbox/EditLitigationHold", new Dictionary<string, string> { { "MailboxId", "2" }, { "LitigationHoldEnabled", "true" }, { "RetentionComment", "Case 42" }, { "Duration", "-1" } });
            Assert.Contains("Case 42", Get("ExgMailbox/EditLitigationHold?mailboxId=2"));
        }

        [Fact]
        public void MailboxesRowOpensItsArchiveScreenWhoseSaveAndDisableItLists()
        {
            // Matches is used because the pattern spans the row from mailbox 2's data attribute to
            // its archive call. The dot does not cross line breaks, so both must be on one line.
            Assert.Matches("data-mailboxid=\"2\".*ExgMailbox.ArchiveMailboxes\\(this\\);", Get("ExgMailbox/ListMailboxes?organizationId=1"));
            Assert.Contains("ExgArchiveMailbox.AddArchiveMailbox(this, 2);", Get("ExgMailbox/ArchvieMbxSettings?mailboxId=2"));
            // An empty archive name is refused first. The valid save then adds the archive, and
            // EnDisableArchiveMailbox on that new archive must disable it.
            Assert.Contains("ArchiveName is required", PostForm("ExgMailbox/AddArchiveMailbox", "MailboxId", "2", "ArchiveName", "", "ArchiveQuota", "500", "ArchiveWarningQuota", "400"));
            PostForm("ExgMailbox/AddArchiveMailbox", "MailboxId", "2", "ArchiveName", "Bob Archive", "ArchiveQuota", "500", "ArchiveWarningQuota", "400");
            PostForm("ExgMailbox/EnDisableArchiveMailbox", "mailboxId", "2");
            var screen = Get("ExgMailbox/ArchvieMbxSettings?mailboxId=2");
            // The disabled row shows its flag True, the status image and the quota cell 500. It
            // must also offer Enable and no longer offer adding an archive.
            Assert.Contains("data-isdisabledarchivemailbox=\"True\" data-status=\"disabled.png\">Bob Archive</td><td class=\"\">500</td>", screen);
            Assert.Contains("title=\"Enable\"", screen);
            Assert.DoesNotContain("AddArchiveMailbox(this, 2)", screen);
            SignedInAs("2", () =>
            {
                // As user "2", its own mailbox 7601 offers the add call. Mailbox 2, which belongs
                // to organization 1, is requested with NotFound, and its archive post answers
                // Mailbox not found.
                Assert.Contains("ExgArchiveMailbox.AddArchiveMailbox(this, 7601);", Get("ExgMailbox/ArchvieMbxSettings?mailboxId=7601"));
                Get("ExgMailbox/ArchvieMbxSettings?mailboxId=2", System.Net.HttpStatusCode.NotFound);
                Assert.Contains("Mailbox not found", PostForm("ExgMailbox/AddArchiveMailbox", "MailboxId", "2", "ArchiveName", "Taken"));
            });
        }

        [Fact]
        public void MailDomainAddedToTheOrganization()
        {
            Assert.Contains("contoso.test", Get("ExchangeMailDomains/Index?organizationId=1"));
            // A successful add answers with script text that closes the dialog and reloads the
            // domain list, not with JSON.
            Assert.Contains("Layout.CloseModelDialog(); ExgMailDomains.Reload();", Post("ExchangeMailDomains/AddNewMailDomain", new Dictionary<string, string> { { "OrganizationId", "1" }, { "MailDomain", "fabrikam.test" }, { "MailDomainType", "InternalRelay" } }));
            Assert.Contains("fabrikam.test", Get("ExchangeMailDomains/ListMailDomains?organizationId=1"));
            Assert.Contains("required", Post("ExchangeMailDomains/AddNewMailDomain", new Dictionary<string, string> { { "OrganizationId", "1" }, { "MailDomain", "" } }));
        }

        [Fact]
        public void NewMailDomainIsDisabledAndDeletedFromItsRow()
        {
            Post("ExchangeMailDomains/AddNewMailDomain", Form("OrganizationId", "11", "MailDomain", "newdom.test", "MailDomainType", "Authoritative"));
            // The id is read from the new domain's row and must not be 0.
            var id = System.Text.RegularExpressions.Regex.Match(Get("ExchangeMailDomains/ListMailDomains?organizationId=11"), "data-maildomainid=\"(\\d+)\"[^>]*>newdom.test<").Groups[1].Value;
            Assert.NotEqual("0", id);
            // Enable/disable on a new domain must disable it, which the row shows as
            // data-isdisabled True right after its id.
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("ExchangeMailDomains/EnableDisableMailDomain", "mailDomainId", id));
            Assert.Contains("data-maildomainid=\"" + id + "\" data-isdisabled=\"True\"", Get("ExchangeMailDomains/ListMailDomains?organizationId=11"));
            PostForm("ExchangeMailDomains/DeleteMailDomain", "mailDomainId", id);
            Assert.DoesNotContain("newdom.test", Get("ExchangeMailDomains/ListMailDomains?organizationId=11"));
        }

        [Fact]
        public void MailDomainEditRenamesTheDomainItOpened()
        {
            Post("ExchangeMailDomains/AddNewMailDomain", Form("OrganizationId", "11", "MailDomain", "editdom.test", "MailDomainType", "Authoritative"));
            var id = System.Text.RegularExpressions.Regex.Match(Get("ExchangeMailDomains/ListMailDomains?organizationId=11"), "data-maildomainid=\"(\\d+)\"[^>]*>editdom.test<").Groups[1].Value;
            // Opening the edit form by id must prefill the domain. The following add post carries
            // no id, yet it must rename that same domain, so the edit target is kept between
            // requests.
            Assert.Contains("value=\"editdom.test\"", Get("ExchangeMailDomains/AddOnlyMailDomain?mailDomainId=" + id));
            Post("ExchangeMailDomains/AddNewMailDomain", Form("OrganizationId", "11", "MailDomain", "editdom-renamed.test", "MailDomainType", "InternalRelay"));
            var list = Get("ExchangeMailDomains/ListMailDomains?organizationId=11");
            Assert.Matches("data-maildomainid=\"" + id + "\"[^>]*>editdom-renamed.test<", list);
            Assert.DoesNotContain(">editdom.test<", list);
            // An Edit closed unsaved, then Add: the save adds a domain.
            Get("ExchangeMailDomains/AddOnlyMailDomain?mailDomainId=" + id);
            // Opening the form by organization after an edit clears that target, so the next post
            // adds a new domain and leaves the renamed one as it was.
            Get("ExchangeMailDomains/AddOnlyMailDomain?organizationId=11");
            Post("ExchangeMailDomains/AddNewMailDomain", Form("OrganizationId", "11", "MailDomain", "editdom-added.test", "MailDomainType", "Authoritative"));
            list = Get("ExchangeMailDomains/ListMailDomains?organizationId=11");
            Assert.Matches("data-maildomainid=\"" + id + "\"[^>]*>editdom-renamed.test<", list);
            Assert.Contains(">editdom-added.test<", list);
        }

        [Fact]
        public void ResourceMailboxForwardingAndPolicies()
        {
            Assert.Contains("boardroom@contoso.test", Get("ExchangeResourceMailbox/ListMailboxes?organizationId=1"));
            Assert.Contains("Board Room", Get("ExchangeResourceMailbox/MailboxDashboard?mailboxId=3"));
            // Each resource mailbox save is followed by a read of its widget for mailbox 3, which
            // must show the posted address.
            Post("ExchangeResourceMailbox/SaveResourceMailboxEmailForwarding", new Dictionary<string, string> { { "MailboxId", "3" }, { "EnableForwardAddress", "true" }, { "RecipientName", "alice@contoso.test" } });
            Assert.Contains("alice@contoso.test", Get("ExchangeResourceMailbox/ResourceMailboxEmailForwarding?mailboxId=3"));
            Post("ExchangeResourceMailbox/SaveResourceOutPolicy", new Dictionary<string, string> { { "MailboxId", "3" }, { "RecipientsAddresses", "bob@contoso.test" } });
            Assert.Contains("bob@contoso.test", Get("ExchangeResourceMailbox/ResourceOutPolicy?mailboxId=3"));
            Post("ExchangeResourceMailbox/SaveResourceMailboxSendOnBehalf", new Dictionary<string, string> { { "MailboxId", "3" }, { "RecipientsAddresses", "alice@contoso.test" } });
            Assert.Contains("alice@contoso.test", Get("ExchangeResourceMailbox/ResourceMailboxSendOnBehalf?mailboxId=3"));
        }
    

        /// <summary>The bulk edit's form as its page posts it, with the users chosen as the pairs say.</summary>
        private string BulkEdit(params string[] pairs)
        {
            // Base form as the bulk page posts it: -1 in the size and message limits, an empty
            // RetentionDays, and OWA and ActiveSync on. The given pairs then replace matching keys
            // or add new ones; for example, MailboxSize -1 becomes 4096.
            var form = Form("OrganizationId", "1", "MaildomainName", "contoso.test", "isbulkUpdate", "true", "index", "0", "Property", "AdvancedProperties", "CResourceId", "0", "OWA", "false",
                "MailboxSize", "-1", "MaxIncomingMsgSize", "-1", "MaxOutgoingMsgSize", "-1", "MaximumRecipients", "-1", "ProhibitSend", "-1", "WarnAt", "-1", "RetentionDays", "", "OWAEnabled", "True", "ASyncEnabled", "True");
            foreach (var pair in Form(pairs))
            {
                form[pair.Key] = pair.Value;
            }
            return Post("ExgMailbox/EditBulkMailboxes", form);
        }

        [Fact]
        public void BulkEditSetsTheChosenMailboxSize()
        {
            // The mailboxes screen must carry the bulk edit call for organization 1, and the user
            // picker with mailboxId 0 must list the organization's mailboxes.
            Assert.Contains("ExgMailbox.EditBulkMailboxes(1);", Get("ExgMailbox/Index?organizationId=1"));
            Assert.Contains("id=\"addupdateexgmailboxcontainer\"", Get("ExgMailbox/EditBulkMailboxes?organizationId=1"));
            Assert.Contains("bob@contoso.test", Get("ExgMailbox/GetMbxUsers?mailboxId=0&organizationId=1"));
            // The answer must name SelectedMailboxes, and the mailbox list must then show 4096 MB.
            Assert.Contains("SelectedMailboxes", BulkEdit("SelectUsers", "false", "RecipientsAddresses", "bob@contoso.test", "MailboxSize", "4096"));
            Assert.Contains("4096 MB", Get("ExgMailbox/ListMailboxes?organizationId=1"));
        }

        [Fact]
        public void MailboxesAndListsOfAnotherOwnersOrganizationAreNotListed()
        {
            SignedInAs("2", () =>
            {
                // As user "2", organization 6851 is listed with its own mailboxes and lists, while
                // requests for organization 1 must show none of its records.
                Assert.Contains("wendy@woodgrove.test", Get("ExgMailbox/ListMailboxes?organizationId=6851"));
                Assert.DoesNotContain("alice@contoso.test", Get("ExgMailbox/ListMailboxes?organizationId=1"));
                Assert.DoesNotContain("alice@contoso.test", Get("ExgMailbox/GetMbxUsers?mailboxId=0&organizationId=1"));
                Assert.Contains("staff@woodgrove.test", Get("ExchangeDistributionList/ListDistributionList?organizationId=6851"));
                Assert.DoesNotContain("sales@contoso.test", Get("ExchangeDistributionList/ListDistributionList?organizationId=1"));
            });
        }

        [Fact]
        public void BulkEditOfFilteredMailboxesAndOfAnEmptiedLimit()
        {
            // Two filter rows are posted: the mailbox address contains boardroom, and Status is an
            // empty value. The empty row must not widen the selection.
            Assert.Contains("FilteredMailboxes", BulkEdit("FilterUsers", "false", "ExchangeRecipientsFilters[0].Field", "MbxMail", "ExchangeRecipientsFilters[0].Operator", "contains", "ExchangeRecipientsFilters[0].Value", "boardroom",
                "ExchangeRecipientsFilters[1].Field", "Status", "ExchangeRecipientsFilters[1].Operator", "is", "ExchangeRecipientsFilters[1].Value", "", "MailboxSize", "1536"));
            var list = Get("ExgMailbox/ListMailboxes?organizationId=1");
            Assert.Contains("boardroom@contoso.test</td><td class=\" text-right\">1536 MB", list);
            // Exactly one 1536 MB cell proves that only the board room mailbox was changed.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(list, "1536 MB"));
            var refused = BulkEdit("SelectUsers", "false", "RecipientsAddresses", "bob@contoso.test", "MailboxSize", "");
            // An emptied MailboxSize must be refused with the field required message, and the
            // answer must be the bulk form again.
            Assert.Contains("The MailboxSize field is required.", refused);
            Assert.Contains("id=\"editbulkmailbox\"", refused);
        }

        [Fact]
        public void BreadcrumbsOpenTheOrganizationsAndTheirLists()
        {
            // Short URLs the breadcrumbs use: the bare Organizations route, and the mailbox and
            // list screens opened with the key and orgId query names.
            Assert.Contains("contoso-shared", Get("Organizations"));
            Assert.Contains("alice@contoso.test", Get("ExgMailbox?key=1"));
            Assert.Contains("sales@contoso.test", Get("ExchangeDistributionList?orgId=1"));
        }

        [Fact]
        public void OrganizationListCountsItsMailboxesAndMailDomains()
        {
            // {0} and {1} are the first two right-aligned cells after organization 1401's data
            // attribute, matched lazily. Adding a domain must change them from 1, 0 to 1, 1, so
            // {1} counts the mail domains.
            const string row = "data-organizationid=\"1401\".*?text-right[^>]*>{0}</td><td[^>]*text-right[^>]*>{1}</td>";
            Assert.Matches(string.Format(row, 1, 0), Get("Organizations/ListOrganizations"));
            Post("ExchangeMailDomains/AddNewMailDomain", Form("OrganizationId", "1401", "MailDomain", "counted.test", "MailDomainType", "Authoritative"));
            Assert.Matches(string.Format(row, 1, 1), Get("Organizations/ListOrganizations"));
        }
    }
}
