/*
 * Drives the panel's telephony screens over HTTP through the inherited Get and Post helpers and
 * checks the returned text rather than parsed models. Most tests follow one path: fetch a list or
 * create form, post a form built by Form from alternating field names and values, then fetch a
 * list, edit page or dashboard and look for the posted value. A refusal shows up either as a JSON
 * body carrying ErrorCode 1 or as a re-rendered form with field-validation-error or alert-danger
 * markup. The checks lean on records that exist before any post, such as server roles 1 and 2,
 * organization 11, user 1 and workflow 1, and several tests change those records.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>
    /// The panel arrives through the constructor, so records posted by one test may still be
    /// visible to others through it; most tests create names that no other test uses, so their list
    /// checks don't collide.
    /// </summary>
    public class SkypeTests : PanelTest
    {
        public SkypeTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void VoicePoliciesAreListedCreatedAndEdited()
        {
            Assert.Contains("VoiceStandard", Get("SkypeServer/ManageSkypeVoicePoliciesIndex"));
            // The create form for server role 1 must already offer the forwarding usage field,
            // even before any policy exists for that role.
            Assert.Contains("CallForwardingSimulRingUsageType", Get("SkypeServer/CreateSkypeVoicePolicy?serverRoleId=1"));
            Post("SkypeServer/CreateSkypeVoicePolicy", Form("SkypeServerRoleId", "1", "Name", "VoiceNight", "Description", "Night shift", "PstnUsages", "International"));
            Assert.Contains("VoiceNight", Get("SkypeServer/ListSkypeVoicePolicies?serverRoleId=1"));
            Assert.Contains("Night shift", Get("SkypeServer/EditSkypeVoicePolicy?serverRoleId=1&name=VoiceNight"));
            // With isEdit=true and a policyName, the usage list marks the policy's stored usages;
            // the check only proves that at least one box comes back checked.
            Assert.Contains("checked", Get("SkypeServer/ListPstnUsage?serverRoleId=1&type=pstn&isEdit=true&policyName=VoiceNight"));
            // This edit posts only the description, and the list below must show it replacing the
            // earlier text.
            Post("SkypeServer/EditSkypeVoicePolicy", Form("SkypeServerRoleId", "1", "Name", "VoiceNight", "Description", "Late shift"));
            Assert.Contains("Late shift", Get("SkypeServer/ListSkypeVoicePolicies?serverRoleId=1"));
        }

        [Fact]
        public void VoicePolicyEditShowsItsForwardingRoute()
        {
            Post("SkypeServer/CreateSkypeVoicePolicy", Form("SkypeServerRoleId", "1", "Name", "VoiceCustom", "CallForwardingSimulRingUsageType", "Route_using_custom_PSTN_usages", "CustomPstnUsages", "International"));
            // The edit page has to rebuild the stored forwarding choice as the selected option;
            // the expected text fixes the attribute order as selected first, then value.
            Assert.Contains("selected=\"selected\" value=\"Route_using_custom_PSTN_usages\"", Get("SkypeServer/EditSkypeVoicePolicy?serverRoleId=1&name=VoiceCustom"));
        }

        [Fact]
        public void PolicyWithoutNameIsRefused()
        {
            // A blank name is refused as JSON with ErrorCode 1, not as a re-rendered form.
            Assert.Contains("\"ErrorCode\":1", Post("SkypeServer/CreateSkypeVoicePolicy", Form("SkypeServerRoleId", "1", "Name", "")));
        }

        [Fact]
        public void ConferencingPoliciesAreListedCreatedAndEdited()
        {
            Assert.Contains("ConfLarge", Get("SkypeServer/ManageSkypeConferencingPoliciesIndex"));
            Assert.Contains("AllowIPAudioVideo", Get("SkypeServer/CreateSkypeConferencingPolicy?serverRoleId=1"));
            // MaxMeetingSize and AllowIPAudioVideo travel as plain strings, and "none" must bind
            // to the sharing field without a refusal.
            Post("SkypeServer/CreateSkypeConferencingPolicy", Form("SkypeServerRoleId", "1", "Name", "ConfSmall", "MaxMeetingSize", "10", "AllowIPAudioVideo", "none"));
            Assert.Contains("ConfSmall", Get("SkypeServer/EditSkypeConferencingPolicy?serverRoleId=1&name=ConfSmall"));
            Post("SkypeServer/EditSkypeConferencingPolicy", Form("SkypeServerRoleId", "1", "Name", "ConfSmall", "Description", "Team meetings"));
            Assert.Contains("Team meetings", Get("SkypeServer/ListSkypeConferencingPolicies?serverRoleId=1"));
        }

        [Fact]
        public void ConferencingPolicyEditOpensOnTheStoredSharingMode()
        {
            Post("SkypeServer/CreateSkypeConferencingPolicy", Form("SkypeServerRoleId", "1", "Name", "ConfShare", "EnableAppDesktopSharing", "SingleApplication"));
            // The edit page restores the sharing mode through a script that sets the select's
            // value, so the check looks for that script fragment rather than a selected attribute.
            Assert.Contains("#EnableAppDesktopSharing').val('SingleApplication')", Get("SkypeServer/EditSkypeConferencingPolicy?serverRoleId=1&name=ConfShare"));
        }

        [Fact]
        public void OtherPolicyKindsAreListedCreatedAndDeleted()
        {
            // Each kind has its own index page, and each must list a policy of that kind that
            // exists before the test runs.
            Assert.Contains("PinSixDigits", Get("SkypeServer/ManageSkypePinPoliciesIndex"));
            Assert.Contains("MobileAllowed", Get("SkypeServer/ManageSkypeMobilityPoliciesIndex"));
            Assert.Contains("ArchiveAll", Get("SkypeServer/ManageSkypeArchivingPoliciesIndex"));
            Assert.Contains("FederationOnly", Get("SkypeServer/ManageSkypeExternalAccessPoliciesIndex"));
            Assert.Contains("ChatEnabled", Get("SkypeServer/ManageSkypePersistantChatPoliciesIndex"));
            Assert.Contains("LocationHQ", Get("SkypeServer/ManageSkypeLocationPoliciesIndex"));
            // One generic create form serves every kind; the policyType query value picks the
            // kind.
            Assert.Contains("SkypePolicyForm", Get("SkypeServer/CreateSkypePolicy?policyType=PersistentChat&serverRoleId=1"));
            // isNew set to True sends the shared save action down its create path for the
            // PersistentChat kind.
            Post("SkypeServer/SaveSkypePolicy", Form("PolicyType", "PersistentChat", "SkypeServerRoleId", "1", "Name", "ChatOff", "isNew", "True"));
            Assert.Contains("ChatOff", Get("SkypeServer/ListSkypePersistantChatPolicies?serverRoleId=1"));
            // The delete action binds lower-case field names, unlike the save above, and the list
            // that follows must no longer contain the policy.
            Post("SkypeServer/DeleteSkypePolicy", Form("policyType", "PersistentChat", "serverRoleId", "1", "name", "ChatOff"));
            Assert.DoesNotContain("ChatOff", Get("SkypeServer/ListSkypePersistantChatPolicies?serverRoleId=1"));
        }

        [Fact]
        public void LocationPolicyIsCreated()
        {
            Assert.Contains("EmergencyDialString", Get("SkypeServer/CreateSkypeLocationPolicy?serverRoleId=1"));
            // LocationRequired takes the string "no", and the policy must then appear under server
            // role 1.
            Post("SkypeServer/CreateSkypeLocationPolicy", Form("SkypeServerRoleId", "1", "Name", "LocationBranch", "LocationRequired", "no"));
            Assert.Contains("LocationBranch", Get("SkypeServer/ListSkypeLocationPolicies?serverRoleId=1"));
        }

        [Fact]
        public void LineUrisAreListedAndAddedInBulk()
        {
            Assert.Contains("tel:+15550100", Get("SkypeServer/LineUriIndex"));
            // The add form for server role 1 must show that server's own value,
            // sfb01.fabrikam.test.
            Assert.Contains("sfb01.fabrikam.test", Get("SkypeServer/AddLineURI?serverRoleId=1"));
            // LineURI is the first number and BulkLimit sets how far the bulk range runs.
            Post("SkypeServer/AddLineURI", Form("ServerRoleId", "1", "LineURI", "tel:+15550201", "BulkLimit", "203"));
            // The range starts at tel:+15550201 and this checks tel:+15550203, two numbers past
            // the start, so the check holds whether the range stops there or runs further.
            Assert.Contains("tel:+15550203", Get("SkypeServer/ListAllLineUri?serverRoleId=1"));
        }

        [Fact]
        public void PolicyProfilesAreListedAndRenamed()
        {
            // The home page must link to the profiles index, so the screen can be reached from the
            // menu.
            Assert.Contains("href=\"/SkypeServer/ManageSkypePolicyProfilesIndex\"", Get(""));
            var screen = Get("SkypeServer/ManageSkypePolicyProfilesIndex");
            Assert.Contains("Sales profile", screen);
            // Each profile row wires its Edit button to the page script's EditPolicyProfile
            // handler.
            Assert.Contains("SkypePolicyProfile.EditPolicyProfile(this);", screen);
            Post("SkypeServer/RenameSkypePolicyProfile", Form("skypePolicyProfileId", "1", "profileName", "Support profile"));
            Assert.Contains("Support profile", Get("SkypeServer/ListAllSkypePolicyProfiles?serverRoleId=1"));
            // A rename keeps the profile's policies (the name is all its Edit sends).
            Post("SkypeServer/RenameSkypePolicyProfile", Form("skypePolicyProfileId", "2", "profileName", "Branch profile"));
            // After renaming profile 2, its details must still list VoiceStandard.
            Assert.Contains("VoiceStandard", Get("SkypeUsers/GetSkypePolicyProfileDetails?profileId=2"));
        }

        [Fact]
        public void XmppFederatedPartnerIsCreated()
        {
            Assert.Contains("skype-xmpp-federated-partners", Get("SkypeServer/CreateXmppFederatedPartners?serverRoleId=1"));
            // The extra domains bind as an indexed list, and a successful create returns JSON with
            // ErrorCode 0.
            Assert.Contains("\"ErrorCode\":0", Post("SkypeServer/CreateXmppFederatedPartners", Form("SkypeServerRoleId", "1", "DomainName", "partner.test", "AdditionalDomains[0]", "chat.partner.test")));
            Assert.Contains("partner.test", Get("SkypeServer/ManageXmppFederatedPartnersIndex"));
            // A partner created under server role 2 must show in that role's list, so each list
            // follows the server role id in its query.
            Post("SkypeServer/CreateXmppFederatedPartners", Form("SkypeServerRoleId", "2", "DomainName", "jabber.partner.test"));
            Assert.Contains("jabber.partner.test", Get("SkypeServer/ListXmppFederatedPartners?serverRoleId=2"));
            // Unlike the voice policy's JSON refusal, a blank domain here re-renders the form with
            // a validation error.
            Assert.Contains("field-validation-error", Post("SkypeServer/CreateXmppFederatedPartners", Form("SkypeServerRoleId", "1", "DomainName", "")));
        }

        [Fact]
        public void UserPoolsAndApplicationServicesAreAssigned()
        {
            // The pools page for user 1 must offer pool02 before anything is assigned.
            Assert.Contains("pool02.fabrikam.test", Get("SkypeServer/SkypeUsersServerPools?userId=1"));
            var pools = Post("SkypeServer/AssignServerPools2User", Form("UserId", "1", "Pools[0].PoolName", "pool02.fabrikam.test", "Pools[0].IsAssigned", "true"));
            // MVC renders the field name Pools[0].IsAssigned as the id Pools_0__IsAssigned; the
            // pattern accepts checked on either side of that id, since the attribute order is not
            // fixed.
            Assert.Matches("checked=\"checked\"[^>]*Pools_0__IsAssigned|Pools_0__IsAssigned[^>]*checked=\"checked\"", pools);
            var services = Post("SkypeServer/AssignServerApplicationServices2User", Form("UserId", "1", "ApplicationServices[0].ApplicationServiceName", "RGS-Service-1", "ApplicationServices[0].IsAssigned", "true"));
            // The same id rule and either-order match apply to the application service assignment.
            Assert.Matches("checked=\"checked\"[^>]*ApplicationServices_0__IsAssigned|ApplicationServices_0__IsAssigned[^>]*checked=\"checked\"", services);
        }

        [Fact]
        public void WorkflowsAreListedAddedAndEdited()
        {
            Assert.Contains("Helpdesk", Get("SkypeWorkflows/Index?organizationId=11"));
            // The add form is identified by its addskypeworkflow marker.
            Assert.Contains("addskypeworkflow", Get("SkypeWorkflows/AddSkypeWorkflow?organizationId=11"));
            // The form posts no OwnerId: the workflow takes its organization's owner, whose line URIs its general properties offer.
            Post("SkypeWorkflows/AddSkypeWorkflow", Form("OrganizationId", "11", "ServerRoleId", "1", "WorkflowName", "Sales line",
                "SIPAddress", "sales", "SIPDomain", "fabrikam.test", "LineURIId", "0", "Description", "Sales hunt group", "Type", "Unmanaged"));
            // The pattern takes the data-workflowid of the tag whose text begins with Sales line;
            // if no row matches, the group is empty and the next request carries an empty
            // workflowId.
            var added = System.Text.RegularExpressions.Regex.Match(Get("SkypeWorkflows/ListWorkflows?organizationId=11"), "data-workflowid=\"(\\d+)\"[^>]*>Sales line").Groups[1].Value;
            Assert.Contains("GetUserLineURIs?OwnerId=1", Get("SkypeWorkflows/EditGeneralProperties?workflowId=" + added));
            Assert.Contains("generalpropertiesUpdate", Get("SkypeWorkflows/EditGeneralProperties?workflowId=1"));
            // Saving general settings returns text that holds the dashboard URL for workflow 1,
            // and the dashboard then shows the new description.
            Assert.Contains("SkypeWorkflows/Dashboard?workflowId=1", Post("SkypeWorkflows/SaveSkypeWorkflowGeneraSettings", Form("WorkflowId", "1", "serverRoleId", "1", "LineURIId", "0", "DisplayNumber", "101", "Description", "Helpdesk after hours")));
            Assert.Contains("Helpdesk after hours", Get("SkypeWorkflows/Dashboard?workflowId=1"));
        }

        [Fact]
        public void WorkflowGeneralPropertiesKeepOrLeaveTheLineUri()
        {
            // Workflow 1 is first given line URI 1 and display number 100, so the steps below
            // begin from a known URI.
            Post("SkypeWorkflows/SaveSkypeWorkflowGeneraSettings", Form("WorkflowId", "1", "serverRoleId", "1", "LineURIId", "1", "DisplayNumber", "100", "Description", "Helpdesk hunt group"));
            // The form's list, asked with the workflow's URI as the selected value, still offers it; others' lists don't.
            Assert.Contains("tel:+15550100", Get("SkypeUsers/GetUserLineURIs?OwnerId=1&selValue=1"));
            // With selValue 0, the URI already held by the workflow is left out of the offered
            // list.
            Assert.DoesNotContain("tel:+15550100", Get("SkypeUsers/GetUserLineURIs?OwnerId=1&selValue=0"));
            // With no URI selected the page posts no LineURIId.
            Assert.Contains("field-validation-error", Post("SkypeWorkflows/SaveSkypeWorkflowGeneraSettings", Form("WorkflowId", "1", "serverRoleId", "1", "DisplayNumber", "", "Description", "Helpdesk hunt group")));
            // The same post with a display number succeeds, and because it carries no LineURIId
            // the workflow's row no longer shows the URI.
            Post("SkypeWorkflows/SaveSkypeWorkflowGeneraSettings", Form("WorkflowId", "1", "serverRoleId", "1", "DisplayNumber", "100", "Description", "Helpdesk hunt group"));
            Assert.DoesNotContain("tel:+15550100", Get("SkypeWorkflows/ListWorkflows?organizationId=11&workflowId=1"));
        }

        [Fact]
        public void WorkflowVoiceResponseIsAdded()
        {
            Assert.Contains("addivreoption", Get("SkypeWorkflows/AddIVR?workflowId=1"));
            // Digit 2 with the QUEUE call option routes to a queue that the post names rather than
            // identifies by id.
            Post("SkypeWorkflows/AddIVR", Form("workflowId", "1", "VoiceOption", "billing", "DigitOption", "2", "Calloption", "QUEUE", "QueueName", "Helpdesk queue"));
            // The dashboard must then show the new voice option.
            Assert.Contains("billing", Get("SkypeWorkflows/Dashboard?workflowId=1"));
        }

        [Fact]
        public void SipDomainsAreListedAndCreated()
        {
            Assert.Contains("fabrikam.test", Get("SkypeSIPDomains/Index?organizationId=11"));
            Assert.Contains("createsipdomain", Get("SkypeSIPDomains/CreateSIPDomain?organizationId=11"));
            // The name is posted in mixed case to check how it is stored.
            Post("SkypeSIPDomains/CreateSIPDomain", Form("OrganizationId", "11", "SIPDomainName", "Sip.Fabrikam.test"));
            // Contains is case-sensitive, so this proves Sip.Fabrikam.test was stored as
            // sip.fabrikam.test.
            Assert.Contains("sip.fabrikam.test", Get("SkypeSIPDomains/ListSIPDomains?organizationId=11"));
            // A name with no dot is refused as JSON with ErrorCode 1.
            Assert.Contains("\"ErrorCode\":1", Post("SkypeSIPDomains/CreateSIPDomain", Form("OrganizationId", "11", "SIPDomainName", "nodot")));
        }

        [Fact]
        public void SkypeUsersAreListedAddedAndDisabled()
        {
            Assert.Contains("alice@fabrikam.test", Get("SkypeUsers/Index?organizationId=11"));
            Assert.Contains("addskypeuser", Get("SkypeUsers/AddSkypeUser?organizationId=11"));
            Post("SkypeUsers/AddSkypeUser", Form("OrganizationId", "11", "SkypeUserName", "bob@fabrikam.test", "DisplayName", "Bob", "SIPAddress", "bob@fabrikam.test"));
            // The bulk add takes one newline-separated string, and the list check below looks only
            // for the second name in it.
            Post("SkypeUsers/AddBulkSkypeUsers", Form("organizationId", "11", "userNames", "carol@fabrikam.test\ndave@fabrikam.test"));
            var list = Get("SkypeUsers/ListSkypeUsers?organizationId=11");
            Assert.Contains("bob@fabrikam.test", list);
            Assert.Contains("dave@fabrikam.test", list);
            // An upper-case user name with a blank SIP address must find the matching lower-case
            // user and filter out the others, so the search ignores case.
            var searched = Get("SkypeUsers/ListSkypeUsers?organizationId=11&SkypeUserName=ERIN&SIPAddress=");
            Assert.Contains("erin@fabrikam.test", searched);
            Assert.DoesNotContain("alice@fabrikam.test", searched);
            // A user with a blank name and a blank SIP address is refused as JSON.
            Assert.Contains("\"ErrorCode\":1", Post("SkypeUsers/AddSkypeUser", Form("OrganizationId", "11", "SkypeUserName", "", "SIPAddress", "")));
        }

        [Fact]
        public void SkypeUserDashboardPoliciesAndForwardingAreSaved()
        {
            var dashboard = Get("SkypeUsers/UserDashboard?skypeUserId=1");
            Assert.Contains("Alice Smith", dashboard);
            Assert.Contains("PinSixDigits", Get("SkypeUsers/EditUserAdvancedSettings?skypeUserId=1"));
            // Choosing the custom policy type lets a single policy be set; the returned form must
            // show ConfLarge selected.
            var policies = Post("SkypeUsers/UpdateSkypeUserPolicySettings", Form("SkypeUserId", "1", "SkypePolicyType", "custom", "ConferencingPolicy", "ConfLarge"));
            // The pattern accepts selected either before the option text or after the value
            // attribute.
            Assert.Matches("selected[^>]*>\\s*ConfLarge|value=\"ConfLarge\"[^>]*selected", policies);
            Assert.Contains("callforwardingsettings", Get("SkypeUsers/CallForwardingSettings?skypeUserId=1"));
            // The forward target saved here must come back on a fresh read of the settings page.
            Post("SkypeUsers/UpdateForwardCallingSettings", Form("SkypeUserId", "1", "SettingsCallType", "true", "EnableCallForwarding", "true", "ForwardImmidiately", "true", "ForwardTo", "tel:+15550999"));
            Assert.Contains("tel:+15550999", Get("SkypeUsers/CallForwardingSettings?skypeUserId=1"));
            Post("SkypeUsers/SaveDelegates", Form("skypeUserId", "1", "listName", "Delegates", "addresses", "bob@fabrikam.test"));
            // type=true is the query flag that opens the delegates list saved just above.
            Assert.Contains("bob@fabrikam.test", Get("SkypeUsers/ManageDelegates?skypeUserId=1&type=true"));
            Assert.Contains("changeskypeuserpassword", Get("SkypeUsers/ChangeSkypeUserPasswordPartialView?skypeUserId=1"));
            // A password change reports success as JSON with ErrorCode 0.
            Assert.Contains("\"ErrorCode\":0", Post("SkypeUsers/ChangeSkypeUserPassword", Form("skypeUserId", "1", "password", "Secret-Pass-1")));
        }

        [Fact]
        public void ResponseQueuesAreListedAddedAndEdited()
        {
            Assert.Contains("Helpdesk queue", Get("SkypeResponseQueues/Index?organizationId=11"));
            // The add form must post back to the AddResponseQueue action.
            Assert.Contains("action=\"/SkypeResponseQueues/AddResponseQueue", Get("SkypeResponseQueues/AddResponseQueue?organizationId=11"));
            Post("SkypeResponseQueues/AddResponseQueue", Form("OrganizationId", "11", "ResponseQueueName", "Sales queue", "TimeoutAction", "Terminate", "RecipientsAddresses", "Tier 1 agents"));
            Assert.Contains("Sales queue", Get("SkypeResponseQueues/ListSkypeResponseQueues?organizationId=11"));
            // Given a responseQueueId, the add action opens that existing queue with its stored
            // recipients filled in.
            Assert.Contains("Tier 1 agents", Get("SkypeResponseQueues/AddResponseQueue?responseQueueId=2"));
            // This post repeats the Helpdesk queue name and omits TimeoutAction, and the check
            // doesn't tell which of the two causes the validation error.
            Assert.Contains("field-validation-error", Post("SkypeResponseQueues/AddResponseQueue", Form("OrganizationId", "11", "ResponseQueueName", "Helpdesk queue")));
            // The SkypeResponseGroup controller also accepts AddResponseQueue, and the queue it
            // creates lands in the same queue list.
            Post("SkypeResponseGroup/AddResponseQueue", Form("OrganizationId", "11", "ResponseQueueName", "Night queue", "TimeoutAction", "Terminate"));
            Assert.Contains("Night queue", Get("SkypeResponseQueues/ListSkypeResponseQueues?organizationId=11"));
            // Posting Night queue again without TimeoutAction is refused with a validation error.
            Assert.Contains("field-validation-error", Post("SkypeResponseGroup/AddResponseQueue", Form("OrganizationId", "11", "ResponseQueueName", "Night queue")));
        }

        [Fact]
        public void ResponseGroupsAreListedAddedAndSaved()
        {
            Assert.Contains("Tier 1 agents", Get("SkypeResponseGroup/Index?organizationId=11"));
            // The add form posts to CreatResponseGroup with the organization id in the query
            // string.
            Assert.Contains("/SkypeResponseGroup/CreatResponseGroup?organizationId=11", Get("SkypeResponseGroup/AddResponseGroup?organizationId=11"));
            // Field names carry the ResponseGroup. prefix, so they bind to a nested model.
            Post("SkypeResponseGroup/CreatResponseGroup?organizationId=11", Form("ResponseGroup.ResponseGroup_DisplayName", "Tier 2 agents"));
            Assert.Contains("Tier 2 agents", Get("SkypeResponseGroup/ListSkypeResponseGroups?organizationId=11"));
            // Opening an existing group shows some field as read-only.
            Assert.Contains("readonly", Get("SkypeResponseGroup/AddResponseGroup?responseGroupId=1"));
            // itemId 1 makes this save update group 1, and the stored domain must return as the
            // field's value.
            Post("SkypeResponseGroup/CreatResponseGroup?organizationId=11", Form("itemId", "1", "organizationId", "11", "ResponseGroup.DomainName", "fabrikam.test", "ResponseGroup.ResponseGroup_DisplayName", "Tier 1 agents"));
            Assert.Contains("value=\"fabrikam.test\"", Get("SkypeResponseGroup/AddResponseGroup?responseGroupId=1"));
        }

        [Fact]
        public void ResponseGroupWithoutNameIsRefusedOnItsForm()
        {
            var form = Post("SkypeResponseGroup/CreatResponseGroup?organizationId=11", Form("ResponseGroup.ResponseGroup_DisplayName", ""));
            // A blank name brings back the same form with an alert, not a JSON error.
            Assert.Contains("alert-danger", form);
            Assert.Contains("ResponseGroupsForm", form);
        }

        [Fact]
        public void SkypeOrganizationsListTheOrganizationsWithSkypeUsers()
        {
            // Razor HTML-encodes the quotes in the row handler, so the expected text carries
            // &#39;.
            Assert.Contains("SkypeOrganizations.Open(this, &#39;SkypeUsers&#39;)", Get("SkypeOrganizations/Index"));
            // Organization 1401 is absent from the list until it has a user.
            Assert.DoesNotContain("Contoso Shared", Get("SkypeOrganizations/ListSkypeOrganizations"));
            // Adding one user is enough to make organization 1401 appear in the list.
            Post("SkypeUsers/AddSkypeUser", Form("OrganizationId", "1401", "SkypeUserName", "frank@contoso.test", "DisplayName", "Frank", "SIPAddress", "frank@contoso.test"));
            var list = Get("SkypeOrganizations/ListSkypeOrganizations");
            Assert.Contains("Fabrikam", list);
            Assert.Contains("Contoso Shared", list);
        }

        [Fact]
        public void UserPoliciesPageLeadsToEachPolicyPage()
        {
            var page = Get("SkypeServer/SkypeUserPoliciesIndex");
            // The user policies page links to each policy kind's own index.
            Assert.Contains("/SkypeServer/ManageSkypeVoicePoliciesIndex", page);
            Assert.Contains("/SkypeServer/ManageSkypePinPoliciesIndex", page);
        }

        [Fact]
        public void PolicyListsFollowTheChosenServer()
        {
            // Server role 2's voice list must hold its own policy and leave out server role 1's
            // VoiceStandard.
            var voice = Get("SkypeServer/ListSkypeVoicePolicies?serverRoleId=2");
            Assert.Contains("VoiceBranch", voice);
            Assert.DoesNotContain("VoiceStandard", voice);
            Assert.Contains("LocationBranch2", Get("SkypeServer/ListSkypeLocationPolicies?serverRoleId=2"));
            Assert.Contains("PinFourDigits", Get("SkypeServer/ListSkypePinPolicies?serverRoleId=2"));
        }

        [Fact]
        public void PolicyProfileDetailsLoadFromTheSettingsPage()
        {
            // The settings page script builds the details URL through Common.MakeUrl and appends
            // the chosen profileId.
            Assert.Contains("Common.MakeUrl('SkypeUsers/GetSkypePolicyProfileDetails?profileId=' + profileId)", Get("SkypeUsers/EditUserAdvancedSettings?skypeUserId=2"));
            // The details for profile 2 must give its name and the policies attached to it.
            var details = Get("SkypeUsers/GetSkypePolicyProfileDetails?profileId=2");
            Assert.Contains("Branch profile", details);
            Assert.Contains("VoiceStandard", details);
        }

        [Fact]
        public void CallForwardingWithoutTargetIsRefusedOnTheForm()
        {
            // Forwarding that is enabled with a blank ForwardTo is refused: the form comes back
            // with an alert instead of being saved.
            var form = Post("SkypeUsers/UpdateForwardCallingSettings", Form("SkypeUserId", "2", "SettingsCallType", "true", "EnableCallForwarding", "true", "ForwardImmidiately", "true", "ForwardTo", ""));
            Assert.Contains("alert-danger", form);
            Assert.Contains("callforwardingsettings", form);
            // The same post with a target saves, and a fresh read of user 2's settings shows it.
            Post("SkypeUsers/UpdateForwardCallingSettings", Form("SkypeUserId", "2", "SettingsCallType", "true", "EnableCallForwarding", "true", "ForwardImmidiately", "true", "ForwardTo", "tel:+15550777"));
            Assert.Contains("tel:+15550777", Get("SkypeUsers/CallForwardingSettings?skypeUserId=2"));
        }
    }
}
