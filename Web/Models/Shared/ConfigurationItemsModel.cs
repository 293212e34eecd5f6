/*
 * Wraps a list of configuration items on top of TemplateModel.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Shared
{
    public class ConfigurationItemsModel : TemplateModel
    {
        public List<ConfigurationItemModel> ConfigurationItems { get; set; }
    }
}
