/*
 * Pages response queues and adds only the queue list.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    public class SkypeQueueListModel : PaginationModel
    {
        public List<SkypeQueueModel> SkypeQueues { get; set; }
    }
}
