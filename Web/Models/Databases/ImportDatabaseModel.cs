/*
 * Import form data: two int-keyed maps, one of instance names and one of lists of database names.
 */
using BRARENEX.Web.Models.Shared;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Databases
{
    public class ImportDatabaseModel : TemplateModel
    {
        public string UserName { get; set; }
        public Dictionary<int, string> Instances { get; set; }
        public Dictionary<int, List<string>> Databases { get; set; }
    }
}
