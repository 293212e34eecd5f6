/*
 * Supplies the Azure settings for the shared OS template screens: the base class lists, saves and
 * deletes templates, and this class gives the provider name, the two view names and the
 * completeness check that saving calls. A template counts as complete only when its image matches
 * a stored "AzureImage" record. LoadAzureOsTempDetails fills the form's cascading dropdowns from
 * those same records, so a template built from its choices passes the check.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.CloudVirtualization;

namespace BRARENEX.Web.Controllers
{
    public class AzureOsTemplatesController : CloudOsTemplateActions
    {
        protected override string Provider { get { return "Azure"; } }
        protected override string ListView { get { return "ListAzureOsTemplates"; } }
        protected override string AddView { get { return "AddAzureOsTemplate"; } }

        protected override bool Complete(CloudOsTemplateModel model)
        {
            var image = model.AzureTempProperties;
            // A null AzureTempProperties fails before the image list is read; the match is on
            // publisher, offer, SKUs and version, not on region or OS type.
            return image != null && BackendStore.List<AzureTempPropertiesModel>("AzureImage")
                .Any(i => i.Publisher == image.Publisher && i.Offer == image.Offer && i.Skus == image.Skus && i.Version == image.Version);
        }

        /// <summary>The marketplace choices of the server's region narrowed by the choices made so far:
        /// regions, then publishers, offers, SKUs, versions and OS types.</summary>
        public ActionResult LoadAzureOsTempDetails(int serverId, string region = null, string publisher = null, string offer = null, string skus = null)
        {
            var server = Servers().FirstOrDefault(s => s.CloudServerId == serverId);
            // If no server of this provider has that id, or the server has no regions, every image
            // is filtered out and every list except Regions comes back empty.
            var images = BackendStore.List<AzureTempPropertiesModel>("AzureImage")
                .Where(i => server != null && server.Regions != null && server.Regions.Contains(i.Region)).ToList();
            // Each level narrows the one before it, and an empty choice leaves that level
            // unfiltered; for example, with only a region given, Offers spans every publisher in
            // that region.
            var inRegion = images.Where(i => string.IsNullOrEmpty(region) || i.Region == region).ToList();
            var ofPublisher = inRegion.Where(i => string.IsNullOrEmpty(publisher) || i.Publisher == publisher).ToList();
            var ofOffer = ofPublisher.Where(i => string.IsNullOrEmpty(offer) || i.Offer == offer).ToList();
            var ofSkus = ofOffer.Where(i => string.IsNullOrEmpty(skus) || i.Skus == skus).ToList();
            return Json(new
            {
                Regions = server == null || server.Regions == null ? new string[0] : server.Regions.ToArray(),
                Publishers = inRegion.Select(i => i.Publisher).Distinct(),
                Offers = ofPublisher.Select(i => i.Offer).Distinct(),
                Skus = ofOffer.Select(i => i.Skus).Distinct(),
                Versions = ofSkus.Select(i => i.Version).Distinct(),
                OsTypes = ofSkus.Select(i => i.OsType).Distinct()
            }, JsonRequestBehavior.AllowGet);
        }
    }
}
