/*
 * Exercises the hybrid migration endpoint and batch screens: endpoints are added and removed,
 * batches are added with their recipients, and each change is checked through a later list
 * request. Two controllers are hit for the same batches, ExchangeHybridBatches and
 * ExchangeHybridEndpointBatch, and a batch posted to either must show in the first one's list. The
 * owner test runs its checks inside SignedInAs for "2". It expects another owner's endpoints and
 * batches to be hidden there, and every change to them to answer "not found".
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class ExchangeHybridTests : PanelTest
    {
        public ExchangeHybridTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void EndpointAddedToTheList()
        {
            Assert.Contains("EXCH01-Cloud", Get("ExchangeHybridEndpoint/Index"));
            Post("ExchangeHybridEndpoint/AddEndpoint", new Dictionary<string, string> { { "MigrationEndpointName", "EXCH02-Cloud" }, { "ExchangeServerRoleId", "1" }, { "O365OrganizationId", "2" } });
            Assert.Contains("EXCH02-Cloud", Get("ExchangeHybridEndpoint/EndpointList"));
        }

        [Fact]
        public void AddedEndpointIsDeleted()
        {
            Post("ExchangeHybridEndpoint/AddEndpoint", new Dictionary<string, string> { { "MigrationEndpointName", "EXCH03-Cloud" }, { "ExchangeServerRoleId", "1" }, { "O365OrganizationId", "2" } });
            // The id is taken from the row whose data-endpointid attribute sits right before the
            // new name, so the delete targets the endpoint this test just added. With no match the
            // id is empty.
            var id = System.Text.RegularExpressions.Regex.Match(Get("ExchangeHybridEndpoint/EndpointList"), "data-endpointid=\"(\\d+)\" data-migrationendpointname=\"EXCH03-Cloud\"").Groups[1].Value;
            Assert.Contains("\"ErrorDescription\":\"\"", PostForm("ExchangeHybridEndpoint/DeleteEndpoint", "endpointId", id));
            Assert.DoesNotContain("EXCH03-Cloud", Get("ExchangeHybridEndpoint/EndpointList"));
        }

        [Fact]
        public void BatchesOpenedFromTheUsersScreenAddToTheNamedEndpoint()
        {
            // The query gives only endpointId=1 and no name, yet the back link must carry
            // EndpointName=EXCH01-Cloud, so the page has to look the name up from the id.
            Assert.Contains("/ExchangeHybridBatches?EndpointId=1&EndpointName=EXCH01-Cloud&O365OrganizationId=2", Get("ExchangeHybridBatches/BatchUsersIndex?batchName=Wave1&o365OrganizationId=2&exchangeServerRoleId=1&endpointId=1"));
        }

        [Fact]
        public void EndpointWithoutNameIsRefused()
        {
            Assert.Contains("required", Post("ExchangeHybridEndpoint/AddEndpoint", new Dictionary<string, string> { { "MigrationEndpointName", "" } }));
        }

        [Fact]
        public void BatchAddedWithItsUsers()
        {
            Assert.Contains("Wave1", Get("ExchangeHybridBatches/Index?endpointId=1&endpointName=EXCH01-Cloud&o365OrganizationId=2&exchangeServerRoleId=1"));
            Assert.Contains("Offboarding", Get("ExgHybridSettings/GetMigrationTypes"));
            // Recipients go in a single RecipientsAddresses field; the users screen for Wave2 then
            // has to list that recipient.
            Post("ExchangeHybridBatches/AddEndpointBatch", new Dictionary<string, string> { { "EndpointId", "1" }, { "EndpointName", "EXCH01-Cloud" }, { "O365OrganizationId", "2" }, { "ExchangeServerRoleId", "1" }, { "BatchName", "Wave2" }, { "BatchType", "Onboarding" }, { "OrganizationId", "1" }, { "RecipientsAddresses", "bob@contoso.test" } });
            Assert.Contains("Wave2", Get("ExchangeHybridBatches/EndpointBatchList?endpointId=1"));
            Assert.Contains("bob@contoso.test", Get("ExchangeHybridBatches/BatchUsersIndex?batchName=Wave2&o365OrganizationId=2&endpointId=1"));
        }

        [Fact]
        public void BatchAddedThroughTheControllerItsFormNames()
        {
            Assert.Contains("Fabrikam", Get("ExchangeHybridEndpointBatch/GetServerOrganizationsJson?ServerRoleId=1"));
            // PostForm takes alternating names and values, here the same fields the other
            // controller's add posts, with OrganizationId 11.
            PostForm("ExchangeHybridEndpointBatch/AddEndpointBatch", "EndpointId", "1", "EndpointName", "EXCH01-Cloud", "O365OrganizationId", "2", "ExchangeServerRoleId", "1", "BatchName", "Wave25", "BatchType", "Onboarding", "OrganizationId", "11", "RecipientsAddresses", "alice@contoso.test");
            Assert.Contains("Wave25", Get("ExchangeHybridBatches/EndpointBatchList?endpointId=1"));
        }

        [Fact]
        public void EndpointsAndBatchesOfOtherOwnersAreNeitherListedNorChanged()
        {
            SignedInAs("2", () =>
            {
                // reseller1 sees its own endpoint and its client1's with its batch, not the host's.
                var endpoints = Get("ExchangeHybridEndpoint/Index");
                Assert.Contains("Woodgrove-Cloud", endpoints);
                Assert.Contains("Adatum-Cloud", endpoints);
                Assert.DoesNotContain("EXCH01-Cloud", endpoints);
                Assert.Contains("AdatumWave", Get("ExchangeHybridBatches/Index?endpointId=6852&endpointName=Adatum-Cloud&o365OrganizationId=6852&exchangeServerRoleId=1"));
                Assert.DoesNotContain("Wave1", Get("ExchangeHybridBatches/EndpointBatchList?endpointId=1"));
                Assert.DoesNotContain("alice@contoso.test", Get("ExchangeHybridBatches/BatchUsersList?batchName=Wave1"));
                var form = Get("ExchangeHybridEndpoint/AddEndpoint");
                Assert.Contains(">Adatum<", form);
                Assert.DoesNotContain("Contoso Cloud", form);
                // Each refusal targets the host's Wave1 batch or endpoint 1, which user "2" must
                // not reach. Adding an endpoint onto the host's server role and organization is
                // refused the same way.
                Assert.Contains("not found", PostForm("ExchangeHybridBatches/CompleteBatch", "identity", "Wave1"));
                Assert.Contains("not found", PostForm("ExchangeHybridBatches/RemoveBatch", "identity", "Wave1"));
                Assert.Contains("not found", PostForm("ExchangeHybridBatches/RemoveBatchUser", "username", "alice@contoso.test", "batchName", "Wave1"));
                Assert.Contains("not found", PostForm("ExchangeHybridEndpoint/DeleteEndpoint", "endpointId", "1"));
                Assert.Contains("not found", PostForm("ExchangeHybridEndpoint/AddEndpoint", "MigrationEndpointName", "Stolen-Cloud", "ExchangeServerRoleId", "1", "O365OrganizationId", "2"));
            });
            // Back outside the block the host still sees the member in Wave1, which proves the
            // RemoveBatchUser call above changed nothing.
            Assert.Contains("alice@contoso.test", Get("ExchangeHybridBatches/BatchUsersList?batchName=Wave1"));
        }

        [Fact]
        public void BatchIsCompleted()
        {
            Post("ExchangeHybridBatches/CompleteBatch", new Dictionary<string, string> { { "identity", "Wave1" } });
            // Completing a batch is expected to move it to the Completing state rather than remove
            // it from the list.
            Assert.Contains("Completing", Get("ExchangeHybridBatches/EndpointBatchList?endpointId=1&name=Wave1"));
        }
    }
}
