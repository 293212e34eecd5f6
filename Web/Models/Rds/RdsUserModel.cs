using System.Collections.Generic;

namespace BRARENEX.Web.Models.Rds
{
    /// <summary>A user of an RDS organization and the remote apps published to them.</summary>
    public class RdsUserModel
    {
        public int RdsUserId { get; set; }
        public int OrganizationId { get; set; }
        public string UserName { get; set; }
        public bool RDWeb { get; set; }
        public bool IsAccessDenied { get; set; }
        public List<int> RemoteAppIds { get; set; } = new List<int>();
        public int TotalRemoteApps { get { return RemoteAppIds == null ? 0 : RemoteAppIds.Count; } }
    }
}
