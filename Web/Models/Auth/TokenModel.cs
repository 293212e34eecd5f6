namespace BRARENEX.Web.Models.Auth
{
    /// <summary>A backend "Token" record: a sign-in of a user, when and from where.</summary>
    public class TokenModel
    {
        public int TokenId { get; set; }
        public int UserId { get; set; }
        public string IssuedOn { get; set; }
        public string IPAddress { get; set; }
    }
}
