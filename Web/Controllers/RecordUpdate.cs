using BRARENEX.Web.Backend;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    /// <summary>A save that changes only the fields its form edits: the backend replaces whole records, so the stored one is read, the fields set on it, and it is saved.</summary>
    internal static class RecordUpdate
    {
        public static void Of(string type, object id, object fields)
        {
            var record = BackendStore.Get<JObject>(type, id);
            if (record != null)
            {
                record.Merge(fields as JObject ?? JObject.FromObject(fields), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Merge });
                BackendStore.Save(type, record);
            }
        }
    }
}
