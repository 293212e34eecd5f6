/*
 * Holds one page of MessageModel records, adding the list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MessageCenter
{
    public class MessagesModel : PaginationModel
    {
        public List<MessageModel> Messages { get; set; }
    }
}
