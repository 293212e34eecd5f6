namespace BRARENEX.Web.Models.Skype
{
    /// <summary>One answer of a workflow's interactive voice response: the caller's word or key, and where it leads.</summary>
    public class SkypeIvrResponseModel
    {
        public string VoiceOption { get; set; }
        public string DigitOption { get; set; }
        /// <summary>"QUEUE" (to QueueName) or "QUESTION" (asks TextToSpeechPrompt).</summary>
        public string Calloption { get; set; }
        public string QueueName { get; set; }
        public string TextToSpeechPrompt { get; set; }
    }
}
