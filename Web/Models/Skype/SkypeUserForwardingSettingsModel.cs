using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Skype
{
    /// <summary>The call forwarding and simultaneous ringing of a Skype user, kept on its "SkypeUser" record.</summary>
    public class SkypeUserForwardingSettingsModel : TemplateModel
    {
        public int SkypeUserId { get; set; }
        public bool EnableCallForwarding { get; set; }
        public bool ForwardToDelegates { get; set; }
        public bool ForwardImmidiately { get; set; }
        public int ForwardAfter { get; set; }
        public string ForwardTo { get; set; }
        public bool SimultaneousRinging { get; set; }
        public bool SimultaneousRingingToDelegates { get; set; }
        public bool SimultaneousRingingToTeam { get; set; }
        public string SimultaneousRingTo { get; set; }
    }
}
