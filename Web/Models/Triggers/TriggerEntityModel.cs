using System.Collections.Generic;

namespace BRARENEX.Web.Models.Triggers
{
    /// <summary>A backend "TriggerEntity" record: a kind of record triggers can watch, its actions and its tags.</summary>
    public class TriggerEntityModel
    {
        public int TriggerEntityId { get; set; }
        public string EntityName { get; set; }
        public List<string> Actions { get; set; }
        public List<string> Tags { get; set; }
    }
}
