namespace BRARENEX.Web.Models.Exchange
{
    public class UserPhotoModel
    {
        public byte[] PictuureBytes { get; set; }
    }
}
