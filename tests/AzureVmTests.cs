/*
 * Covers the Azure virtual machine screens: the menu link and the listing, a machine's details,
 * template lookup by OS type and server role, ordering a machine, and the checks that refuse an
 * order. The reseller test signs in as user 2 to confirm that a machine with another owner is left
 * out of its list, answers NotFound on its details and VmNotFound on delete.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class AzureVmTests : PanelTest
    {
        public AzureVmTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void AzureMachinesScreenListsTheMachines()
        {
            // The home page, fetched with an empty path, must link to the machine screen.
            Assert.Contains("href=\"/AzureVm/AzureIndex\"", Get(""));
            var screen = Get("AzureVm/AzureIndex");
            Assert.Contains("seed-azure-vm", screen);
            Assert.Contains("AzureVms.AddVM(this,0);", screen);
        }

        [Fact]
        public void ResellerListsAndOpensOnlyItsOwnAndItsUsersMachines()
        {
            SignedInAs("2", () =>
            {
                var list = Get("AzureVm/ListVms");
                Assert.Contains("client1-azure-vm", list);
                Assert.DoesNotContain("seed-azure-vm", list);
                // This Get overload takes the status the answer is expected to have, here NotFound
                // for machine 1, which user 2 does not own.
                Get("AzureVm/ShowAzureVmDetails?virtualMachineId=1", System.Net.HttpStatusCode.NotFound);
                Assert.Contains("VmNotFound", PostForm("AzureVm/DeleteVm", "virtualMachineId", "1"));
            });
        }

        [Fact]
        public void MachineDetailsShowTheTemplate()
        {
            var details = Get("AzureVm/ShowAzureVmDetails?virtualMachineId=1");
            Assert.Contains("azureadmin", details);
            Assert.Contains("Seed Windows 2019", details);
        }

        [Fact]
        public void OrderedMachineIsListedAsPending()
        {
            Assert.Contains("addazurevmform", Get("AzureVm/AddAzureVm"));
            // Templates are looked up by base OS type 1 and server role 31, the same role the
            // order below uses.
            Assert.Contains("Seed Windows 2019", Get("AzureVm/GetOsTemplates?baseOsTypeId=1&serverRoleId=31"));
            // A successful order answers with a script that adds a grid row, and the new machine
            // is then listed in a pending state.
            Assert.Contains("Grid.AddRow", Post("AzureVm/CreateVm", new Dictionary<string, string> { { "AddForMe", "true" }, { "ServerRoleId", "31" }, { "OsTemplateId", "1" }, { "CResourceId", "87" }, { "DisplayName", "ordered-vm" }, { "OsAdminName", "adm" }, { "OsAdminPassword", "Pa55!word" }, { "ConfirmPassword", "Pa55!word" } }));
            var list = Get("AzureVm/ListVms");
            Assert.Contains("ordered-vm", list);
            Assert.Contains("pending", list);
        }

        [Fact]
        public void MachineWithMismatchedPasswordsIsRefused()
        {
            // The form stays: the refusal is shown in the dialog, not put in the form's place.
            Assert.Contains("Layout.ShowPopupStatusMsg(\"PasswordsDoNotMatch\"", Post("AzureVm/CreateVm", new Dictionary<string, string> { { "AddForMe", "true" }, { "ServerRoleId", "31" }, { "OsTemplateId", "1" }, { "CResourceId", "87" }, { "DisplayName", "bad-vm" }, { "OsAdminName", "adm" }, { "OsAdminPassword", "a1" }, { "ConfirmPassword", "b2" } }));
            // A reseller orders only for itself and its users, not for the host's user client2.
            SignedInAs("2", () => Assert.Contains("SelectOwner", Post("AzureVm/CreateVm", new Dictionary<string, string> { { "AddForMe", "false" }, { "OwnerId", "4" }, { "ServerRoleId", "31" }, { "OsTemplateId", "1" }, { "CResourceId", "87" }, { "DisplayName", "other-vm" }, { "OsAdminName", "adm" }, { "OsAdminPassword", "a1" }, { "ConfirmPassword", "a1" } })));
        }
    }
}
