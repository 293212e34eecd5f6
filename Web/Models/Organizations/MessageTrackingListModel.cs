/*
 * Holds one page of message tracking rows with the report filter, and renders that filter
 * URL-escaped.
 */
using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Organizations
{
    public class MessageTrackingListModel : PaginationModel
    {
        public List<MessageTrackingModel> MessageTrackingList { get; set; }

        /// <summary>The report's filter, which the grid's postback carries as "reportModel".</summary>
        public string ReportFilter { get; set; }

        public override string ToString()
        {
            // A null filter becomes an empty string, since Uri.EscapeDataString throws on null.
            return Uri.EscapeDataString(ReportFilter ?? "");
        }
    }
}
