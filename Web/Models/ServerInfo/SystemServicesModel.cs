/*
 * Holds a list of system service entries, with no paging.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.ServerInfo
{
    public class SystemServicesModel
    {
        public List<SystemServiceModel> SystemServices { get; set; }
    }
}
