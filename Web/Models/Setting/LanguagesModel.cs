/*
 * Holds a list of language entries, with no paging.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Setting
{
    public class LanguagesModel
    {
        public List<LanguageModel> Languages { get; set; }
    }
}
