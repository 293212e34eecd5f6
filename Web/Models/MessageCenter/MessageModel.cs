/*
 * Carries one user-to-user message and builds two localized display strings from it.
 */
using System;

namespace BRARENEX.Web.Models.MessageCenter
{
    /// <summary>A backend "Message" record sent from one user to another.</summary>
    public class MessageModel
    {
        public int MessageId { get; set; }
        public int FromUserId { get; set; }
        public int ToUserId { get; set; }
        public string MessageSubject { get; set; }
        public string MessageBody { get; set; }
        public string MessagePriority { get; set; }
        public DateTime DateSent { get; set; }
        public bool MessageStatus { get; set; }

        /// <summary>
        /// Passes the raw MessagePriority to Common.Localizer.T under the "received-messages"
        /// group, so the priority text shown depends on that group's entries.
        /// </summary>
        public string MessagePriorityDisplayString
        {
            get { return Common.Localizer.T("received-messages", MessagePriority); }
        }

        /// <summary>
        /// Turns MessageStatus true into "Read" and false into "Unread", then runs the same lookup,
        /// so the status label is localized as well.
        /// </summary>
        public string DisplayStatusBatch
        {
            get { return Common.Localizer.T("received-messages", MessageStatus ? "Read" : "Unread"); }
        }
    }
}
