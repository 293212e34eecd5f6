/*
 * Binds the shared cloud OS template actions to the Amazon provider and its list and add views; an
 * Amazon template counts as complete only when both IaasRefId and AdminName are non-blank.
 */
using BRARENEX.Web.Models.CloudVirtualization;

namespace BRARENEX.Web.Controllers
{
    public class AmazonOsTemplatesController : CloudOsTemplateActions
    {
        protected override string Provider { get { return "Amazon"; } }
        protected override string ListView { get { return "ListAmazonOsTemplates"; } }
        protected override string AddView { get { return "AddAmazonOsTemplate"; } }

        protected override bool Complete(CloudOsTemplateModel model)
        {
            return !string.IsNullOrWhiteSpace(model.IaasRefId) && !string.IsNullOrWhiteSpace(model.AdminName);
        }
    }
}
