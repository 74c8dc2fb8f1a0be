/*
 * Parses the base setting JSON text into public fields. The booleans are true only when the value
 * reads exactly "true"; every other field is a trimmed string.
 */
using System.Collections;
using LitJson;

namespace Game.Logic
{
    /// <summary>
    /// _base_setting.json的内容; json为null或缺少的键保持默认值
    /// </summary>
    public class BaseSetting
    {
        public bool IdDebug;
        public string ApkVersion;
        public string ResVersion;
        public bool CheckApk;
        public string CheckApkPath;
        public string CheckApkPathIp;
        public string DownloadApkPath;
        public string CdnPath;
        public string TheOneCdnPath;

        public BaseSetting(string json)
        {
            // Null, empty or whitespace-only text leaves every field at its default: false or
            // null.
            if (json == null || json.Trim().Length == 0)
            {
                return;
            }
            IDictionary data = JsonMapper.ToObject(json);
            IdDebug = "true".Equals(Get(data, "is_debug"));
            ApkVersion = Get(data, "apk_version");
            ResVersion = Get(data, "res_version");
            CheckApk = "true".Equals(Get(data, "check_apk"));
            CheckApkPath = Get(data, "check_apk_path");
            CheckApkPathIp = Get(data, "check_apk_path_ip");
            DownloadApkPath = Get(data, "download_apk_path");
            CdnPath = Get(data, "cdn_path");
            TheOneCdnPath = Get(data, "theone_cdn_path");
        }

        private static string Get(IDictionary data, string key)
        {
            // Absent keys and JSON nulls both give null. Other values go through ToString and are
            // trimmed before comparison or storage.
            if (data.Contains(key) && data[key] != null)
            {
                return data[key].ToString().Trim();
            }
            return null;
        }
    }
}
