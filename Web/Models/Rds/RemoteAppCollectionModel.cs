/*
 * Holds the remote apps linked to one RdsUserId.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Rds
{
    public class RemoteAppCollectionModel
    {
        public int RdsUserId { get; set; }
        public List<RemoteAppModel> RemoteApps { get; set; }
    }
}
