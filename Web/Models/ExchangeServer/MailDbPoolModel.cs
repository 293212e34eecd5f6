namespace BRARENEX.Web.Models.ExchangeServer
{
    /// <summary>A pool of mailbox databases of an Exchange server ("MailDbPool" record).</summary>
    public class MailDbPoolModel
    {
        public int MailDbPoolId { get; set; }
        public int ServerRoleId { get; set; }
        public string PoolName { get; set; }
        public string Databases { get; set; }
    }
}
