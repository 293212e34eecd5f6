/*
 * Pairs a gateway id with its configuration variables for an editing page built on TemplateModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Gateway
{
    public class GatewayConfigVariablesModel : TemplateModel
    {
        public int GatewayId { get; set; }
        public List<GatewayConfigVariableModel> GatewayConfVariables { get; set; }
    }
}
