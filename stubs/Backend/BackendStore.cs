// Stand-in for the panel's backend service, which keeps the records and commands the managed
// servers (mail, chat, directory, web, DNS, hypervisors, clouds, gateways, registrars). That
// service is not rebuilt: this stand-in only keeps records in memory by type and id, loaded at
// start from the seed file (Web/App_Data/backend-seed.json). It computes nothing on its own and
// answers nothing canned: it returns what was seeded or saved.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Backend
{
    public static class BackendStore
    {
        private static readonly object Sync = new object();
        private static Dictionary<string, List<JObject>> _records = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Loads the seed: an object whose properties are record types, each an array of records.</summary>
        public static void Load(string seedPath)
        {
            var records = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(seedPath))
            {
                foreach (var type in JObject.Parse(File.ReadAllText(seedPath)).Properties())
                {
                    records[type.Name] = type.Value.Children<JObject>().ToList();
                }
            }
            lock (Sync)
            {
                _records = records;
            }
        }

        /// <summary>The key of a record type is named after it: the key of "Plan" records is "PlanId".</summary>
        public static string KeyOf(string type)
        {
            return type + "Id";
        }

        public static List<T> List<T>(string type)
        {
            lock (Sync)
            {
                return Records(type).Select(r => r.ToObject<T>()).ToList();
            }
        }

        public static T Get<T>(string type, object id) where T : class
        {
            lock (Sync)
            {
                var record = Find(type, id);
                return record == null ? null : record.ToObject<T>();
            }
        }

        /// <summary>Adds the record, or replaces the one with its key; a record without a key gets the next one.</summary>
        public static T Save<T>(string type, T record)
        {
            lock (Sync)
            {
                var list = Records(type);
                var json = JObject.FromObject(record);
                var key = KeyOf(type);
                var id = json[key];
                if (id == null || id.Type == JTokenType.Null || id.ToString() == "0" || id.ToString() == "")
                {
                    json[key] = list.Select(r => (long?)r[key] ?? 0).DefaultIfEmpty(0).Max() + 1;
                }
                var existing = Find(type, json[key]);
                if (existing != null)
                {
                    list[list.IndexOf(existing)] = json;
                }
                else
                {
                    list.Add(json);
                }
                return json.ToObject<T>();
            }
        }

        public static bool Delete(string type, object id)
        {
            lock (Sync)
            {
                var record = Find(type, id);
                return record != null && Records(type).Remove(record);
            }
        }

        private static List<JObject> Records(string type)
        {
            List<JObject> list;
            if (!_records.TryGetValue(type, out list))
            {
                list = new List<JObject>();
                _records[type] = list;
            }
            return list;
        }

        private static JObject Find(string type, object id)
        {
            var key = KeyOf(type);
            var wanted = Convert.ToString(id is JToken ? ((JToken)id).ToObject<object>() : id);
            return Records(type).FirstOrDefault(r => r[key] != null && string.Equals(Convert.ToString(r[key].ToObject<object>()), wanted, StringComparison.OrdinalIgnoreCase));
        }
    }
}
