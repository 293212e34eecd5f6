/*
 * Pages triggers and adds only the trigger list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Triggers
{
    public class TriggersModel : PaginationModel
    {
        public List<TriggerModel> Triggers { get; set; }
    }
}
