/*
 * Lists, shows, raises and closes support tickets stored as "Ticket" backend records. The three
 * list actions differ only in the filter they pass to TicketList: tickets the signed-in user
 * raised (UserId), tickets assigned to it (AssignedToId), or tickets of a given user below it.
 * TicketList adds the optional search filters, pages through ListPage.Of and always renders the
 * ListClientTickets partial. A new ticket is assigned to the raiser's owner. The detail and close
 * actions accept only a ticket the signed-in user raised or has assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Models.Tickets;

namespace BRARENEX.Web.Controllers
{
    public class TicketController : Controller
    {
        /// <summary>
        /// These are the statuses the status filter offers, in this order, and each is also a
        /// "tickets" localization key. AddTicket sets "Open", and CloseTicket toggles between
        /// "Open" and "Closed".
        /// </summary>
        private static readonly string[] Statuses = { "Open", "InProgress", "Closed" };

        public ActionResult GetAllMyTickets()
        {
            return View(new TemplateModel());
        }

        /// <summary>The tickets the signed-in user raised.</summary>
        public ActionResult ListMyTickets(int CurrentPage = 1, string SortBy = "DateModified", string SortOrder = "desc", string TicketNumber = null, string Subject = null, string Category = null, string TicketStatus = null)
        {
            // ViewBag.PostbackUrl points the shared list partial back at this action.
            ViewBag.PostbackUrl = Url.Action("ListMyTickets");
            return TicketList(t => t.UserId == SessionObjects.LoginedUserId, CurrentPage, SortBy, SortOrder, TicketNumber, Subject, Category, TicketStatus);
        }

        /// <summary>The tickets the signed-in user's clients raised to it.</summary>
        public ActionResult ListClientTickets(int CurrentPage = 1, string SortBy = "DateModified", string SortOrder = "desc", string TicketNumber = null, string Subject = null, string Category = null, string TicketStatus = null)
        {
            return TicketList(t => t.AssignedToId == SessionObjects.LoginedUserId, CurrentPage, SortBy, SortOrder, TicketNumber, Subject, Category, TicketStatus);
        }

        /// <summary>The tickets a user raised, for the tab of its dashboard.</summary>
        public ActionResult ListUserTickets(int userId, int CurrentPage = 1, string SortBy = "DateModified", string SortOrder = "desc")
        {
            ViewBag.PostbackUrl = Url.Action("ListUserTickets", new { userId });
            // A user not below the signed-in owner gets an empty list, not a 404. The search
            // filters are not offered here.
            return TicketList(t => t.UserId == userId && OwnerScope.Below(userId), CurrentPage, SortBy, SortOrder, null, null, null, null);
        }

        /// <summary>The home widget's link to the clients' tickets.</summary>
        public ActionResult GetAllClientTickets()
        {
            // Calls the list with its defaults: first page, newest modified first, no filters.
            return ListClientTickets();
        }

        private ActionResult TicketList(Func<TicketModel, bool> whose, int currentPage, string sortBy, string sortOrder, string ticketNumber, string subject, string category, string ticketStatus)
        {
            var model = new TicketsModel();
            // The filters chain after the ownership filter, and an empty criterion is skipped.
            // Ticket number matches as a case-sensitive substring and subject as a
            // case-insensitive one, while category and status must match exactly. Null ticket
            // fields count as empty text.
            var all = BackendStore.List<TicketModel>("Ticket").Where(whose)
                .Where(t => string.IsNullOrEmpty(ticketNumber) || (t.TicketNumber ?? "").Contains(ticketNumber))
                .Where(t => string.IsNullOrEmpty(subject) || (t.Subject ?? "").IndexOf(subject, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(t => string.IsNullOrEmpty(category) || t.Category == category)
                .Where(t => string.IsNullOrEmpty(ticketStatus) || t.TicketStatus == ticketStatus);
            model.Tickets = ListPage.Of(model, all, currentPage, sortBy, sortOrder);
            // The view name is fixed so all three list actions share one partial.
            return PartialView("ListClientTickets", model);
        }

        public ActionResult GetAllTicketCategories()
        {
            // Categories are taken from all stored tickets, with blanks dropped and duplicates
            // removed by exact text.
            var categories = BackendStore.List<TicketModel>("Ticket").Select(t => t.Category).Where(c => !string.IsNullOrEmpty(c)).Distinct();
            return Json(categories.Select(c => new AyncComboboxDataOptionModel { Value = c, DisplayName = c }), JsonRequestBehavior.AllowGet);
        }

        public ActionResult GetTicketStatus()
        {
            return Json(Statuses.Select(s => new AyncComboboxDataOptionModel { Value = s, DisplayName = Localizer.T("tickets", s) }), JsonRequestBehavior.AllowGet);
        }

        public ActionResult ShowTicketDetails(int ticketId)
        {
            var ticket = BackendStore.Get<TicketModel>("Ticket", ticketId);
            // Returns not found unless the signed-in user raised the ticket or has it assigned,
            // which is the same rule CloseTicket uses.
            if (ticket == null || (ticket.UserId != SessionObjects.LoginedUserId && ticket.AssignedToId != SessionObjects.LoginedUserId))
            {
                return HttpNotFound();
            }
            return PartialView(ticket);
        }

        public ActionResult AddTicket()
        {
            return PartialView(new TicketModel { Priority = "Normal" });
        }

        [HttpPost]
        public ActionResult AddTicket(TicketModel ticket)
        {
            if (string.IsNullOrWhiteSpace(ticket.Subject))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("tickets", "EnterSubject") });
            }
            // The session user's record supplies the raiser's id and name and, as OwnerId, whom
            // the ticket is assigned to.
            var user = BackendStore.Get<SessionObjects.SessionUser>("User", SessionObjects.LoginedUserId);
            // The id is reset and the status, issue time and modified time are set here, so the
            // post cannot choose them.
            ticket.TicketId = 0;
            ticket.UserId = user.UserId;
            ticket.AssignedToId = user.OwnerId;
            ticket.ClientName = user.UserName;
            ticket.TicketStatus = "Open";
            ticket.IssueDate = ticket.DateModified = DateTime.Now;
            // The ticket is saved twice. The first save yields TicketId, the number is built from
            // it, and the second save stores the number. For example, id 42 gives "TKT-00042", and
            // ids above five digits are not cut.
            ticket = BackendStore.Save("Ticket", ticket);
            ticket.TicketNumber = "TKT-" + ticket.TicketId.ToString("D5");
            BackendStore.Save("Ticket", ticket);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("tickets", "TicketAdded") });
        }

        /// <summary>Closes an open ticket, or reopens a closed one.</summary>
        [HttpPost]
        public ActionResult CloseTicket(int ticketId)
        {
            var ticket = BackendStore.Get<TicketModel>("Ticket", ticketId);
            if (ticket == null || (ticket.UserId != SessionObjects.LoginedUserId && ticket.AssignedToId != SessionObjects.LoginedUserId))
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("tickets", "TicketNotFound") });
            }
            // Any status other than "Closed", including "InProgress", becomes "Closed", and
            // "Closed" becomes "Open".
            ticket.TicketStatus = ticket.TicketStatus != "Closed" ? "Closed" : "Open";
            ticket.DateModified = DateTime.Now;
            BackendStore.Save("Ticket", ticket);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("tickets", ticket.TicketStatus == "Closed" ? "TicketClosed" : "TicketReopened") });
        }
    }
}
