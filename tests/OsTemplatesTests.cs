/*
 * Covers OS templates: listing and inspecting a seeded template, adding a template from a disk
 * path found by browsing, the server list that feeds the add form, the step-by-step image choices
 * for the cloud provider, and saving a cloud template. Most tests use the PanelTest helpers. The
 * cloud save posts a JSON body directly through Client instead.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class OsTemplatesTests : PanelTest
    {
        public OsTemplatesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void TemplatesAreListedAndInspected()
        {
            Assert.Contains("seed-win2019-template", Get("OsTemplates/Index"));
            // Inspecting template 1's disk must report its size as 11.2 GB.
            Assert.Contains("11.2 GB", Get("OsTemplates/InspectDisk/1"));
        }

        [Fact]
        public void TemplateIsAdded()
        {
            Assert.Contains("id=\"AddOsTemplate\"", Get("OsTemplates/AddOsTemplate"));
            // GetVmServers answers with JSON, and each entry must carry the server's display name,
            // role id, provider and IP.
            Assert.Contains("\"DisplayName\":\"seed-web-01\",\"RoleId\":3,\"Provider\":\"HyperV\",\"Ip\":\"10.0.0.11\"", Get("OsTemplates/GetVmServers"));
            // Browsing the seeded server's IP must list the disk file that the added template then
            // uses as its VhdPath.
            Assert.Contains("D:\\Templates\\debian12.vhdx", Get("Browse/Index?Ip=10.0.0.11&ServerType=&SelectedValue=&SkipFiles=False&RemoteServer=False"));
            // The posted ids tie the template to server 1 with role 3 and the HyperV provider, and
            // the admin password is confirmed.
            Post("OsTemplates/AddOsTemplate", Form("DisplayName", "added-debian-template", "ServerId", "1", "ServerRoleId", "3", "ProviderId", "4", "ProviderName", "HyperV", "ResourceComponentPropId", "2",
                "GenerationType", "2", "TemplateSize", "40", "AdminName", "root", "OsAdminPassword", "Secret1!", "ConfirmPassword", "Secret1!", "VhdPath", "D:\\Templates\\debian12.vhdx"));
            // The list, filtered by the start of the template's name, must show it with the OS
            // name Ubuntu Linux.
            Assert.Contains("Ubuntu Linux", Get("OsTemplates/ListOsTemplates?DisplayName=added-debian"));
        }

        [Fact]
        public void ServerListHoldsTheServersWithTheVirtualizationRoleNewOnesIncluded()
        {
            // A server is added with the virtualization server role ticked. It must then appear in
            // the VM server list, while seed-linux-02 stays out of it.
            Post("Servers/AddServer", Form("DisplayName", "added-hyperv-42", "ServerIp", "10.0.0.11", "Platform", "Windows", "OnPremises", "true", "RolesType", "0", "serverRoles.virtualizationserver", "true", "btnSave", "Next"));
            var servers = Get("OsTemplates/GetVmServers");
            Assert.Contains("\"DisplayName\":\"added-hyperv-42\"", servers);
            Assert.DoesNotContain("seed-linux-02", servers);
        }

        [Fact]
        public void AzureImageStepsNarrowByTheChoices()
        {
            Assert.Contains("\"DisplayName\":\"seed-azure-01\",\"RoleId\":31,\"Provider\":\"Azure\"", Get("OsTemplates/GetVmServers"));
            // With an empty StepName, the answer must offer the westeurope region.
            Assert.Contains("value=\"westeurope\"", Post("Iaas/OsTemplateConfigMetaData?provider=Azure&roleId=31&serverId=1", Form("StepName", "")));
            // The Data[n][SystemName] and Data[n][Value] pairs carry the choices made so far.
            // After region westeurope and publisher Canonical, the offers must include
            // UbuntuServer and not WindowsServer.
            var offers = Post("Iaas/OsTemplateConfigMetaData?provider=Azure&roleId=31&serverId=1", Form("StepName", "Publisher", "Data[0][SystemName]", "Region", "Data[0][Value]", "westeurope", "Data[1][SystemName]", "Publisher", "Data[1][Value]", "Canonical"));
            Assert.Contains("UbuntuServer", offers);
            Assert.DoesNotContain("WindowsServer", offers);
        }

        [Fact]
        public void AzureTemplateIsSavedWithItsImage()
        {
            // Save posts a JSON body that carries the region and version choices under
            // IaasOSTempConfig.Data. It blocks on the result like the helpers do, but does not
            // check the status.
            string Save(string name, string version) => Client.PostAsync("OsTemplates/AddOsTemplate", new System.Net.Http.StringContent("{\"IaasOSTempConfig.Data\":[{\"SystemName\":\"Region\",\"Value\":\"westeurope\"},{\"SystemName\":\"Version\",\"Value\":\"" + version + "\"}],\"ServerId\":\"3101\",\"OsTemplateId\":\"0\",\"ServerRoleId\":\"31\",\"DisplayName\":\"" + name + "\",\"ResourceComponentPropId\":\"2\",\"ProviderName\":\"Azure\"}", System.Text.Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
            // An empty version must be refused, and the template must not be saved, so only the
            // one with "latest" appears in the filtered list.
            Assert.Contains("RequiredFieldsMissing", Save("azure-incomplete-31", ""));
            Assert.Contains("OsTemplateSaved", Save("azure-ubuntu-31", "latest"));
            Assert.Contains("azure-ubuntu-31", Get("OsTemplates/ListOsTemplates?DisplayName=azure-"));
            Assert.DoesNotContain("azure-incomplete-31", Get("OsTemplates/ListOsTemplates?DisplayName=azure-"));
        }

        [Fact]
        public void TemplateWithoutDiskIsRefused()
        {
            // An empty VhdPath must be refused with RequiredFieldsMissing.
            Assert.Contains("RequiredFieldsMissing", Post("OsTemplates/AddOsTemplate", new Dictionary<string, string> { { "DisplayName", "x" }, { "ServerId", "1" }, { "VhdPath", "" } }));
        }
    }
}
