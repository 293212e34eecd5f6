/*
 * Holds the send options of every mail template. The constructor starts the list empty, so it is
 * not null after construction.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.MailSettings
{
    public class MailSettingsListModel : TemplateModel
    {
        public List<MailSettingModel> MailSettings { get; set; }

        public MailSettingsListModel()
        {
            MailSettings = new List<MailSettingModel>();
        }
    }
}
