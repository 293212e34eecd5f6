/*
 * Lists, shows and sends messages between users: the signed-in user's received and sent lists, a
 * user's received list for its dashboard, a details view that marks a message read, a read/unread
 * toggle and the new-message form. Lists filter records of type "Message" by recipient or sender
 * and page them through ListPage.Of; MessageStatus true means read.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.MessageCenter;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class MessageCenterController : Controller
    {
        public ActionResult ListReceivedMessages(int CurrentPage = 1, string SortBy = "DateSent", string SortOrder = "desc")
        {
            var model = new MessagesModel();
            var all = BackendStore.List<MessageModel>("Message").Where(m => m.ToUserId == SessionObjects.LoginedUserId);
            model.Messages = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        /// <summary>The messages a user received, for the tab of its dashboard.</summary>
        public ActionResult ListUserReceivedMessages(int userId, int CurrentPage = 1, string SortBy = "DateSent", string SortOrder = "desc")
        {
            var model = new MessagesModel();
            // OwnerScope.Below(userId) is tested for each message; when it fails the list comes
            // back empty rather than refused.
            var all = BackendStore.List<MessageModel>("Message").Where(m => m.ToUserId == userId && OwnerScope.Below(userId));
            model.Messages = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            // The view gets the user id back for its paging and sorting links.
            ViewBag.UserId = userId;
            return PartialView(model);
        }

        public ActionResult SentMessages()
        {
            return View(new TemplateModel());
        }

        public ActionResult ListSentMessages(int CurrentPage = 1, string SortBy = "DateSent", string SortOrder = "desc")
        {
            var model = new MessagesModel();
            var all = BackendStore.List<MessageModel>("Message").Where(m => m.FromUserId == SessionObjects.LoginedUserId);
            model.Messages = ListPage.Of(model, all, CurrentPage, SortBy, SortOrder);
            return PartialView(model);
        }

        public ActionResult ShowMessageDetails(int messageId)
        {
            var message = BackendStore.Get<MessageModel>("Message", messageId);
            if (message == null)
            {
                return HttpNotFound();
            }
            // Only the recipient's first view marks a message read; the sender viewing it changes
            // nothing.
            if (message.ToUserId == SessionObjects.LoginedUserId && !message.MessageStatus)
            {
                message.MessageStatus = true;
                BackendStore.Save("Message", message);
            }
            return PartialView(message);
        }

        [HttpPost]
        public ActionResult ChangeStatus(int messageId)
        {
            var message = BackendStore.Get<MessageModel>("Message", messageId);
            // Only the recipient may toggle the status; any other user gets MessageNotFound.
            if (message == null || message.ToUserId != SessionObjects.LoginedUserId)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("received-messages", "MessageNotFound") });
            }
            message.MessageStatus = !message.MessageStatus;
            BackendStore.Save("Message", message);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("received-messages", "StatusChanged") });
        }

        public ActionResult NewMessage()
        {
            return PartialView(new MessageModel { MessagePriority = "Normal" });
        }

        [HttpPost]
        public ActionResult NewMessage(MessageModel message)
        {
            // The recipient must exist as a "User" record and the subject must not be blank.
            if (string.IsNullOrWhiteSpace(message.MessageSubject) || BackendStore.Get<SessionObjects.SessionUser>("User", message.ToUserId) == null)
            {
                return Json(new { ErrorCode = 1, ErrorDescription = Localizer.T("message-details", "EnterRecipientAndSubject") });
            }
            // Id, sender, date and unread status are all set here, so none of them comes from the
            // posted form.
            message.MessageId = 0;
            message.FromUserId = SessionObjects.LoginedUserId;
            message.DateSent = DateTime.Now;
            message.MessageStatus = false;
            BackendStore.Save("Message", message);
            return Json(new { ErrorCode = 0, ErrorDescription = Localizer.T("message-details", "MessageSent") });
        }
    }
}
