/*
 * Holds a list of disks and a separately set total record count.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Servers
{
    public class DiskListModel
    {
        public List<DiskModel> Disk { get; set; }
        public int TotalRecords { get; set; }
    }
}
