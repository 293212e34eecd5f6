namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>A mailbox user's photo ("UserPhoto" record, keyed by the mailbox).</summary>
    public class UserPhotoModel
    {
        public int UserPhotoId { get; set; }
        public byte[] PictuureBytes { get; set; }
    }
}
