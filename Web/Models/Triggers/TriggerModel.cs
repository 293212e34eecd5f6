/*
 * Carries a trigger for list and edit views: its server role, admin credentials, name, entity,
 * timing, command, tags and disabled flag. Read-only properties look up the entity name and
 * localize the timing and status.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Backend;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Triggers
{
    /// <summary>A backend "Trigger" record: a script the backend runs on a server when an entity's action happens.</summary>
    public class TriggerModel : TemplateModel
    {
        public int TriggerId { get; set; }
        public int ServerRoleId { get; set; }
        public string Administrator { get; set; }
        [DataType(DataType.Password)]
        public string Password { get; set; }
        [Required]
        public string TriggerName { get; set; }
        public int TriggerEntityId { get; set; }
        public string TriggerAt { get; set; }
        public string Command { get; set; }
        public List<string> SelectedTags { get; set; }
        public bool IsDisabled { get; set; }

        public TriggerModel()
        {
            // Starts SelectedTags as an empty list so views and binders can add to it without
            // first checking for null.
            SelectedTags = new List<string>();
        }

        public string EntityName
        {
            get
            {
                // Every read queries BackendStore for the TriggerEntity record with
                // TriggerEntityId. When nothing comes back, the name is an empty string.
                var entity = BackendStore.Get<TriggerEntityModel>("TriggerEntity", TriggerEntityId);
                return entity == null ? "" : entity.EntityName;
            }
        }

        public string TriggerAtDisplay
        {
            get { return Common.Localizer.T("list-triggers", TriggerAt); }
        }

        public string TriggerStatus
        {
            get { return Common.Localizer.T("list-triggers", IsDisabled ? "Disabled" : "Enabled"); }
        }
    }
}
