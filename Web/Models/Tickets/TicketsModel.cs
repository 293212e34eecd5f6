/*
 * Pages tickets and adds only the ticket list to PaginationModel.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Tickets
{
    public class TicketsModel : PaginationModel
    {
        public List<TicketModel> Tickets { get; set; }
    }
}
