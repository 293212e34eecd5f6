/*
 * Holds a saved filter's identity and its conditions, where index i of all four lists together
 * forms one condition. TemplateModel adds the layout's title and buttons.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A backend "DynamicReportFilter" record: a user's saved filter of a dynamic report; CoulmnId, Operator, Value1 and Value2 are parallel lists.</summary>
    public class DynamicReportFilterModel : TemplateModel
    {
        public int DynamicReportFilterId { get; set; }
        public int FilterId { get; set; }
        public int DynamicReportId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Validation fails when DisplayName is null or empty.
        /// </summary>
        [Required]
        public string DisplayName { get; set; }
        public bool IsEdit { get; set; }
        public List<int> CoulmnId { get; set; }
        public List<string> Operator { get; set; }
        public List<string> Value1 { get; set; }
        public List<string> Value2 { get; set; }

        /// <summary>
        /// Starting all four lists empty gives a new filter zero conditions instead of null lists,
        /// so entries can be added at once.
        /// </summary>
        public DynamicReportFilterModel()
        {
            CoulmnId = new List<int>();
            Operator = new List<string>();
            Value1 = new List<string>();
            Value2 = new List<string>();
        }
    }
}
