namespace BRARENEX.Web.Models.Setting
{
    /// <summary>A backend "Language" record: a language the panel's texts and mails come in.</summary>
    public class LanguageModel
    {
        public int LanguageId { get; set; }
        public string LanguageName { get; set; }
        public bool IsDefault { get; set; }
    }
}
