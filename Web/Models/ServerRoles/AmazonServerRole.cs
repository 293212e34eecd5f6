/*
 * Holds the settings form of an Amazon server role: model validation requires the access key id
 * and secret access key, and the provider list supplies choices whose pick lands in
 * SelectedAmazonProvider.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Models.ServerRoles
{
    public class AmazonServerRole
    {
        public int AmazonServerRoleId { get; set; }
        public int ServerId { get; set; }
        [Required]
        public string AccessKeyId { get; set; }
        public IEnumerable<SelectListItem> AmazonProviders { get; set; }
        public string Region { get; set; }
        [Required]
        public string SecretAccessKey { get; set; }
        public string SecurityGroup { get; set; }
        public string SelectedAmazonProvider { get; set; }
        public string Subnet { get; set; }
    }
}
