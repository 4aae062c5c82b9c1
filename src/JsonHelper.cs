/*
 * Saves objects as indented JSON files and reads them back, either as raw text or as a
 * SyncSetting. Reads report a missing or unparsable file as an empty string or null instead of
 * throwing while parsing.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Barcode_Printer
{
    internal static class JsonHelper
    {
        public static void WriteJsonFile(object _object, string _filePath)
        {
            var json = JsonConvert.SerializeObject(_object, Formatting.Indented);

            // The first pass makes sure the folder and the file exist. Exceptions in either pass
            // are caught, so the method never throws after serialising; a failed write is logged.
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(_filePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
                }

                var fs = new FileStream(_filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                var sw = new StreamWriter(fs);
                sw.Close();
                fs.Close();
            }
            catch (Exception)
            {
            }

            try
            {
                // FileMode.Create truncates the file, so shorter JSON leaves no tail of the
                // earlier content.
                using (var fs = new FileStream(_filePath, FileMode.Create, FileAccess.Write))
                using (var sw = new StreamWriter(fs))
                {
                    sw.WriteLine(json);
                }
            }
            catch (Exception ex)
            {
                LogsHelper.Print("Failed to save " + _filePath + ".\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the text only if it parses as a JSON object. A top-level array, broken text or a
        /// missing file gives an empty string.
        /// </summary>
        public static string ReadJsonFile(string _filePath)
        {
            if (File.Exists(_filePath))
            {
                var json = File.ReadAllText(_filePath);

                try
                {
                    Newtonsoft.Json.Linq.JObject.Parse(json);
                }
                catch
                {
                    return "";
                }

                return json;
            }

            return "";
        }

        /// <summary>
        /// Returns null for a missing file or for text that fails to deserialize.
        /// </summary>
        public static SyncSetting GetSyncSetting(string _filePath)
        {
            if (File.Exists(_filePath))
            {
                var json = File.ReadAllText(_filePath);

                try
                {
                    return JsonConvert.DeserializeObject<SyncSetting>(json);
                }
                catch
                {
                    return null;
                }
            }

            return null;
        }
    }

    public class SyncSetting
    {
        public int ItemsPerPage { get; set; }

        /// <summary>
        /// With Ignore, a JSON null leaves LastSyncDate at its default instead of failing to
        /// convert to DateTime.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime LastSyncDate { get; set; }

        public int? DefaultUserId { get; set; }
        public string Host { get; set; }
        public int BranchId { get; set; }
        public int LocationId { get; set; }
        public string ClientID { get; set; }
        public string CliTerSec { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int MaxItemsPerBatch { get; set; }
        public string PingHost { get; set; }


        public string CliAccTkn { get; set; }
        public string CliRefTkn { get; set; }
        public DateTime CliValDte { get; set; }
    }
}
