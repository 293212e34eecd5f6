/*
 * Holds a support ticket for grid views. Its read-only properties render the number, subject,
 * priority, status and dates for display through HTML encoding, Localizer and a date extension.
 */
using System;
using System.Web;
using BRARENEX.Web.Common;

namespace BRARENEX.Web.Models.Tickets
{
    /// <summary>A backend "Ticket" record: raised by UserId (ClientName), handled by AssignedToId.</summary>
    public class TicketModel
    {
        public int TicketId { get; set; }
        public string TicketNumber { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public int UserId { get; set; }
        public int AssignedToId { get; set; }
        public string ClientName { get; set; }
        public string Priority { get; set; }
        public string Category { get; set; }
        public string TicketStatus { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime DateModified { get; set; }

        public string TicketNumberDisplay
        {
            // The ticket number is HTML-encoded inside a link. Clicking it calls the client-side
            // Ticket.ViewTicket and returns false, so the browser does not follow "#".
            get { return "<a href=\"#\" onclick=\"Ticket.ViewTicket(this); return false;\">" + HttpUtility.HtmlEncode(TicketNumber) + "</a>"; }
        }

        public string SubjectTrimmed
        {
            // A null subject or one of up to 40 characters passes through unchanged; a
            // 55-character subject becomes its first 40 characters plus "...", 43 in all.
            get { return Subject == null || Subject.Length <= 40 ? Subject : Subject.Substring(0, 40) + "..."; }
        }

        public string PriorityDisplayName
        {
            // Only the exact value "High" picks the danger class; every other priority gets
            // default. The label text is Priority localized under "tickets", then encoded.
            get { return "<span class=\"label label-" + (Priority == "High" ? "danger" : "default") + "\">" + HttpUtility.HtmlEncode(Localizer.T("tickets", Priority)) + "</span>"; }
        }

        public string StatusDisplayName
        {
            get { return "<span class=\"label label-" + (TicketStatus == "Closed" ? "default" : "primary") + "\">" + HttpUtility.HtmlEncode(Localizer.T("tickets", TicketStatus)) + "</span>"; }
        }

        public string HcIssueDate
        {
            get { return IssueDate.ToHCDateString(); }
        }

        public string HcDateModified
        {
            get { return DateModified.ToHCDateString(); }
        }
    }
}
