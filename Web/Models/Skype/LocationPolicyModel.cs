/*
 * Extends SkypePolicyModel with location policy settings: enhanced emergency services, whether
 * location is required, E911-only use, PSTN usage, the emergency dial string and mask, and
 * notification and conference URIs and mode.
 */
namespace BRARENEX.Web.Models.Skype
{
    public class LocationPolicyModel : SkypePolicyModel
    {
        public bool EnhancedEmergencyServicesEnabled { get; set; }
        public string LocationRequired { get; set; }
        public bool UseLocationForE911Only { get; set; }
        public string PstnUsage { get; set; }
        public string EmergencyDialString { get; set; }
        public string EmergencyDialMask { get; set; }
        public string NotificationUri { get; set; }
        public string ConferenceUri { get; set; }
        public string ConferenceMode { get; set; }
    }
}
