/*
 * Extends SkypePolicyModel with a policy's conferencing settings: meeting size, recording, IP
 * audio and video, sharing, annotations, polls, file transfer, external and anonymous users,
 * dial-in and multi-view.
 */
namespace BRARENEX.Web.Models.Skype
{
    public class ConferencingPolicyModel : SkypePolicyModel
    {
        public int MaxMeetingSize { get; set; }
        public bool AllowConferenceRecording { get; set; }
        /// <summary>"none", "enable-ip-audio" or "enable-ip-audio/video".</summary>
        public string AllowIPAudioVideo { get; set; }
        /// <summary>
        /// True for any non-empty value other than "none". Because the comparison is
        /// case-sensitive, "enable-ip-audio" and "enable-ip-audio/video" both give true.
        /// </summary>
        public bool AllowIPAudio { get { return !string.IsNullOrEmpty(AllowIPAudioVideo) && AllowIPAudioVideo != "none"; } }
        /// <summary>
        /// True only for the exact string "enable-ip-audio/video", so "Enable-IP-Audio/Video" gives
        /// AllowIPAudio true but this flag false. Both flags are read-only; set AllowIPAudioVideo
        /// to change them.
        /// </summary>
        public bool AllowIPVideo { get { return AllowIPAudioVideo == "enable-ip-audio/video"; } }
        public bool EnableDataCollaboration { get; set; }
        public string EnableAppDesktopSharing { get; set; }
        public bool AllowParticipantControl { get; set; }
        public bool AllowExternalUserControl { get; set; }
        public bool AllowAnnotations { get; set; }
        public bool DisablePowerPointAnnotations { get; set; }
        public bool AllowPolls { get; set; }
        public bool AllowQandA { get; set; }
        public bool EnableFileTransfer { get; set; }
        public bool EnableP2PFileTransfer { get; set; }
        public bool EnableP2PRecording { get; set; }
        public bool AllowExternalUsersToSaveContent { get; set; }
        public bool AllowExternalUsersToRecordMeeting { get; set; }
        public bool AllowAnonymousParticipantsInMeetings { get; set; }
        public bool EnableDialInConferencing { get; set; }
        public bool AllowAnonymousUsersToDialOut { get; set; }
        public bool AllowNonEnterpriseVoiceUsersToDialOut { get; set; }
        public bool AllowMultiView { get; set; }
        public bool EnableMultiViewJoin { get; set; }
    }
}
