/*
 * Exercises the trigger screens: listing, editing with tags, adding, refusing one without an
 * entity, disabling and deleting. Form fetches the add page for a fresh anti-forgery token. It
 * then fills in a delete-time trigger with a script command and one selected tag, and only the
 * name and entity id change from test to test. Posted actions answer with an ErrorCode in the JSON
 * text.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class TriggerTests : PanelTest
    {
        public TriggerTests(PanelFixture panel) : base(panel) { }

        private Dictionary<string, string> Form(string name, string entityId)
        {
            var token = Token(Get("Trigger/AddTrigger"));
            // Server role, administrator, command and tag are fixed, so every trigger built here
            // differs only in TriggerName and TriggerEntityId.
            return new Dictionary<string, string> { { "__RequestVerificationToken", token }, { "TriggerId", "0" }, { "ServerRoleId", "1" }, { "Administrator", "admin" }, { "TriggerName", name }, { "TriggerEntityId", entityId }, { "TriggerAt", "Delete" }, { "Command", "C:\\Scripts\\Archive.ps1" }, { "SelectedTags[]", "DisplayName" } };
        }

        [Fact]
        public void ListShowsTheSeedTrigger()
        {
            Assert.Contains("Welcome mail on mailbox creation", Get("Trigger/ListTriggers"));
        }

        [Fact]
        public void EditFormShowsTheTriggerAndItsTags()
        {
            var form = Get("Trigger/AddTrigger?triggerId=1");
            Assert.Contains("Welcome mail on mailbox creation", form);
            Assert.Contains("UserPrincipalName", form);
        }

        [Fact]
        public void AddedTriggerIsListed()
        {
            // The whole JSON body is matched, so both the message text and the order of its two
            // fields must stay exactly as shown.
            Assert.Contains("{\"ErrorCode\":0,\"ErrorDescription\":\"Trigger added\"}", Post("Trigger/AddTrigger", Form("Archive on mailbox deletion", "1")));
            Assert.Contains("Archive on mailbox deletion", Get("Trigger/ListTriggers"));
        }

        [Fact]
        public void TriggerWithoutEntityIsRefused()
        {
            // An entity id of 0 is the only difference from a valid form, and it alone must cause
            // the refusal.
            Assert.Contains("\"ErrorCode\":1", Post("Trigger/AddTrigger", Form("No entity", "0")));
        }

        [Fact]
        public void DisabledTriggerShowsDisabled()
        {
            // Only the id is posted, with no target state. After the Disabled check, the same
            // request is sent again and its result is not checked.
            Assert.Contains("\"ErrorCode\":0", Post("Trigger/EnableDisableTrigger", new Dictionary<string, string> { { "triggerId", "1" } }));
            Assert.Contains("Disabled", Get("Trigger/ListTriggers?triggerId=1"));
            Post("Trigger/EnableDisableTrigger", new Dictionary<string, string> { { "triggerId", "1" } });
        }

        [Fact]
        public void DeletedTriggerLeavesTheList()
        {
            Assert.Contains("\"ErrorCode\":0", Post("Trigger/DeleteTrigger", new Dictionary<string, string> { { "triggerId", "2" } }));
            // The list is fetched after the delete, so the absence is checked against fresh
            // output.
            Assert.DoesNotContain("Old cleanup trigger", Get("Trigger/ListTriggers"));
        }
    }
}
