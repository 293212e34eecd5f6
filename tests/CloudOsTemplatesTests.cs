/*
 * Checks the Azure and Amazon OS template screens: listing templates, adding one, and refusing to
 * delete a template in use or to add one that lacks image details. Azure templates are defined by
 * region, publisher, offer, SKU and version, posted as AzureTempProperties fields. Amazon
 * templates take an image reference in IaasRefId and an admin name.
 */
using System.Collections.Generic;
using Xunit;

namespace BRARENEX.Web.Tests
{
    public class CloudOsTemplatesTests : PanelTest
    {
        public CloudOsTemplatesTests(PanelFixture panel) : base(panel) { }

        [Fact]
        public void AzureTemplatesScreenListsTheTemplates()
        {
            Assert.Contains("Seed Windows 2019", Get("AzureOsTemplates/Index"));
        }

        [Fact]
        public void AddedAzureTemplateIsListed()
        {
            Assert.Contains("AddzureOsTemplate", Get("AzureOsTemplates/AddOsTemplate"));
            // The lookup for server 1 by region and publisher returns the offers that the add form
            // then posts.
            Assert.Contains("UbuntuServer", Get("AzureOsTemplates/LoadAzureOsTempDetails?serverId=1&region=westeurope&publisher=Canonical"));
            Assert.Contains("\"IsSuccess\":true", Post("AzureOsTemplates/AddOsTemplate", new Dictionary<string, string> { { "DisplayName", "Added Ubuntu" }, { "ServerId", "1" }, { "ResourceComponentPropId", "2" }, { "AzureTempProperties.Region", "westeurope" }, { "AzureTempProperties.Publisher", "Canonical" }, { "AzureTempProperties.Offer", "UbuntuServer" }, { "AzureTempProperties.Skus", "18.04-LTS" }, { "AzureTempProperties.Version", "latest" } }));
            Assert.Contains("Added Ubuntu", Get("AzureOsTemplates/ListOsTemplates"));
        }

        [Fact]
        public void TemplateInUseIsNotDeleted()
        {
            // Template 1 is still used by a machine, so its deletion is refused with
            // TemplateInUse.
            Assert.Contains("TemplateInUse", Post("AzureOsTemplates/DeleteOsTemplate", new Dictionary<string, string> { { "cloudOsTemplateId", "1" } }));
        }

        [Fact]
        public void AmazonTemplatesAreListedAndAdded()
        {
            Assert.Contains("href=\"/AmazonOsTemplates/Index\"", Get(""));
            var screen = Get("AmazonOsTemplates/Index");
            Assert.Contains("AmazonOsTemplates.AddOsTemplate(this);", screen);
            Assert.Contains("Seed Amazon Linux", screen);
            // Inspecting template 2's disk returns its gp3 volume type.
            Assert.Contains("gp3", Get("AmazonOsTemplates/InspectDisk?cloudOsTemplateId=2"));
            Assert.Contains("AddAmazonOsTemplate", Get("AmazonOsTemplates/AddOsTemplate"));
            // The answer of the add is not read; the listing below shows that the template was
            // saved.
            Post("AmazonOsTemplates/AddOsTemplate", new Dictionary<string, string> { { "DisplayName", "Added AL2" }, { "ServerId", "2" }, { "ResourceComponentPropId", "2" }, { "IaasRefId", "ami-99" }, { "AdminName", "ec2-user" } });
            Assert.Contains("Added AL2", Get("AmazonOsTemplates/ListOsTemplates"));
        }

        [Fact]
        public void AmazonTemplateWithoutImageIsRefused()
        {
            // An empty IaasRefId and an empty AdminName are refused with FillTemplateDetails.
            Assert.Contains("FillTemplateDetails", Post("AmazonOsTemplates/AddOsTemplate", new Dictionary<string, string> { { "DisplayName", "x" }, { "ServerId", "2" }, { "ResourceComponentPropId", "2" }, { "IaasRefId", "" }, { "AdminName", "" } }));
        }
    }
}
