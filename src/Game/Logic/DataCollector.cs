/*
 * Reports a one-time device activation and per-step user entry events from Android and iOS builds
 * to an HTTP collection endpoint. One instance is created when the type loads. It gathers device
 * details from several sources: some are cached, some come from GameContext, and some come from
 * the Android activity. It percent-encodes them into a form string with an MD5 signature over a
 * timestamp and hands that to HttpPost with success and failure callbacks. The success handlers
 * parse the JSON reply and set a PlayerPrefs flag only when it reports success, and each send
 * checks that flag first.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography;
using LitJson;
using SLua;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Game.Logic
{
    [CustomLuaClass]
    public class DataCollector
    {
        /// <summary>
        /// Environment codes compared against GetEnvironment() to choose which endpoint URL a
        /// report goes to.
        /// </summary>
        private const int ENV_DEV = 1;

        private const int ENV_OUTSIZE = 2;

        private const int ENV_FORMAL = 3;

        /// <summary>
        /// Cached result of GetOS; null until the first call computes it.
        /// </summary>
        private string os;

        /// <summary>
        /// Cached result of GetDeviceType; null until the first call computes it.
        /// </summary>
        private string deviceType;
        /// <summary>
        /// Created eagerly on first use of the type; the constructor reads GameContext, so
        /// GameContext.GetInstance() must already be usable at that point.
        /// </summary>
        private static DataCollector instance = new DataCollector();

        public bool FixiOS = true;
        /// <summary>
        /// Endpoint URLs: the Outsize pair is used when GetEnvironment returns ENV_OUTSIZE, the
        /// Formal pair for ENV_FORMAL.
        /// </summary>
        private string urlFormal = "http://oss.api.example/index.php/device/activation";

        private string urlOutsize = "http://local.oss.api.example:23000/index.php/device/activation";

        private string urlStepFormal = "http://oss.api.example/index.php/entry/step";

        private string urlStepOutsize = "http://local.oss.api.example:23000/index.php/entry/step";

		/// <summary>
		/// Maps a "channel|suffix" key, in the form GetPlatformName returns, to a platform name;
		/// Add throws on a duplicate key, so every key filled in the constructor must be unique.
		/// </summary>
		private Dictionary<string,string> platformMap = new Dictionary<string, string> ();

		/// <summary>
		/// Initial value only; the constructor replaces it with GameContext's game name, which
		/// GetEnvironment then tests.
		/// </summary>
		private string gameName="fsjx";

        private DataCollector()
        {
			platformMap.Add ("1006697|1","torlazo");
			platformMap.Add ("1008230|1","sytest");
			platformMap.Add ("1007778|1","37test");
			platformMap.Add ("1007778|2","37test");
			platformMap.Add ("1007778|41","37test");
			platformMap.Add ("1007778|5","37test");
			platformMap.Add ("1007889|1","37test");
			platformMap.Add ("1007911|41","torlazo");
			platformMap.Add ("1007912|41","torlazo");
			platformMap.Add ("1007913|41","torlazo");
			platformMap.Add ("1007914|41","torlazo");
			platformMap.Add ("1007915|41","torlazo");
			platformMap.Add ("1007916|41","torlazo");
			platformMap.Add ("1007917|41","torlazo");
			platformMap.Add ("1007918|41","torlazo");
			platformMap.Add ("1007919|41","torlazo");
			platformMap.Add ("1007920|41","torlazo");
			platformMap.Add ("1007921|41","torlazo");
			platformMap.Add ("1008177|41","torlazo");
			platformMap.Add ("1008178|41","torlazo");
			platformMap.Add ("1008179|41","torlazo");
			platformMap.Add ("1008180|41","torlazo");
			platformMap.Add ("1008181|41","torlazo");
			platformMap.Add ("1008182|41","torlazo");
			platformMap.Add ("1008183|41","torlazo");
			platformMap.Add ("1008184|41","torlazo");
			platformMap.Add ("1008185|41","torlazo");
			platformMap.Add ("1008186|41","torlazo");
			platformMap.Add ("1008236|1","torlazo");
			platformMap.Add ("1008237|1","torlazo");
			platformMap.Add ("1008315|1","torlazo");
			platformMap.Add ("1008316|1","torlazo");
			platformMap.Add ("1008317|1","torlazo");
			platformMap.Add ("1008318|1","torlazo");
			platformMap.Add ("1008293|1","torlazo");
			platformMap.Add ("1008294|1","torlazo");
			platformMap.Add ("1008295|1","torlazo");
			platformMap.Add ("1008296|1","torlazo");
			platformMap.Add ("1008297|1","torlazo");
			platformMap.Add ("1008298|1","torlazo");
			platformMap.Add ("1008299|1","torlazo");
			platformMap.Add ("1008307|1","torlazo");
			platformMap.Add ("1008308|1","torlazo");
			platformMap.Add ("1008309|1","torlazo");
			platformMap.Add ("1008310|1","torlazo");
			platformMap.Add ("1008311|1","torlazo");
			platformMap.Add ("1008312|1","torlazo");
			platformMap.Add ("1008313|1","torlazo");
			gameName = GameContext.GetInstance().GameName;
        }

        public static DataCollector GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Handles the activation reply: args is the JSON body, read for a boolean "success" and a
        /// "message". The ActiveDevice flag is stored only on success, so a rejected report is sent
        /// again on the next SendDeviceActiveData call.
        /// </summary>
        private void OnDeviceActiveSuccessLoaded(WWW www, string args, int step)
        {
            JsonData obj = JsonMapper.ToObject(args);
            // bool.Parse accepts only "true" or "false" (any case) and throws on other text.
            bool success = bool.Parse(obj["success"].ToString());
            if (success)
            {
                if (GameContext.GetInstance().IsDebug)
                {
                    string message = obj["message"].ToString();
                    Log.Debug("采集成功：" + message);
                }
                PlayerPrefs.SetInt("ActiveDevice", 1);
            }
            else
            {
                if (GameContext.GetInstance().IsDebug)
                {
                    string message = obj["message"].ToString();
                    Log.Debug("采集失败：" + message);
                }
            }
            www.Dispose();
        }

        /// <summary>
        /// Transport failure path: it only logs, leaving ActiveDevice unset so the next call sends
        /// again.
        /// </summary>
        private void OnDeviceActiveFailureLoaded(String args)
        {
            Log.Info("数据采集失败..." + args);
        }

        /// <summary>
        /// Same reply format as activation; on success it stores "UserEntry" plus step (e.g.
        /// UserEntry3 for step 3), the exact key SendUserEntryData checks before sending.
        /// </summary>
        private void OnUserEntrySuccessLoaded(WWW www, string args, int step)
        {
            JsonData obj = JsonMapper.ToObject(args);
            bool success = bool.Parse(obj["success"].ToString());
            if (success)
            {
                if (GameContext.GetInstance().IsDebug)
                {
                    string message = obj["message"].ToString();
                    Log.Debug("新用户导入成功：" + message);
                }
                PlayerPrefs.SetInt("UserEntry" + step, 1);
            }
            else
            {
                if (GameContext.GetInstance().IsDebug)
                {
                    string message = obj["message"].ToString();
                    Log.Info("采新用户导入失败：" + message);
                }
            }
            www.Dispose();
        }

        /// <summary>
        /// Transport failure for a step report: it only logs, so that step's flag stays unset and a
        /// later call resends it.
        /// </summary>
        private void OnUserEntryFailureLoaded(String args)
        {
            Log.Info("导入失败..." + args);
        }

        /// <summary>
        /// Sends the activation report until a reply reports success. It returns without sending on
        /// any platform other than Android and iOS, or once ActiveDevice is 1.
        /// </summary>
        public void SendDeviceActiveData()
        {
            if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            int flag = PlayerPrefs.GetInt("ActiveDevice", 0);
            if (flag == 1)
            {
                if (GameContext.GetInstance().IsDebug) {
                    Log.Debug("设备已经激活过，不再激活");
                }
                return;
            }

            // url stays null if GetEnvironment returns a value other than the three constants.
            string url = null;
            int env = GetEnvironment();
            if (env == ENV_DEV){
                url = "http://192.168.1.110/index.php/device/activation";
            }else if (env == ENV_OUTSIZE) {
                url = urlOutsize;
            }else if (env == ENV_FORMAL) {
                url = urlFormal;
            }

            RequestFormInfo form = new RequestFormInfo();
            form.succeCallback = OnDeviceActiveSuccessLoaded;
            form.failCallback = OnDeviceActiveFailureLoaded;
            form.path = url;
			// Each field is appended with a leading '&', so the finished string begins with '&';
			// device_id and sign are added without UrlEncode.
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat ("&device_id={0}", GetDeviceId ());
            builder.AppendFormat("&device_type={0}", UrlEncode(GetDeviceType()));
            builder.AppendFormat("&os={0}", UrlEncode(GetOS()));
            builder.AppendFormat("&carrier={0}", UrlEncode(GetCarrier()));
            builder.AppendFormat("&network_type={0}", UrlEncode(GetNetworkType()));
			// Resolution is sent as width*height, e.g. 1920*1080 before encoding.
			builder.AppendFormat ("&resolution={0}",UrlEncode(string.Format ("{0}*{1}", Screen.width, Screen.height)));
			builder.AppendFormat ("&product_name={0}", UrlEncode (GetProductName ()));
			// platform_name is the mapped name looked up for the channel id, while channel_name
			// carries the raw id.
			builder.AppendFormat ("&platform_name={0}", UrlEncode (GetPlatformNameByChannle (GetPlatformName ())));
			builder.AppendFormat ("&channel_name={0}", UrlEncode (GetPlatformName ()));
			builder.AppendFormat ("&ip={0}", UrlEncode (Network.player.ipAddress));
			// This local-time string, at second precision, is both sent as date_time and fed to
			// GetSign.
			string date_time = DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss");
			builder.AppendFormat ("&date_time={0}",  UrlEncode (date_time));
			builder.AppendFormat ("&sign={0}", GetSign(date_time));
            form.arugments = builder.ToString();
           HttpPost httpRequist = new HttpPost(form);
			httpRequist.SendPost ();
        }

        /// <summary>
        /// Overload that derives platform_name from the current channel id through platformMap.
        /// </summary>
        public void SendUserEntryData(int step,string accountId,string accountName)
        {
			SendUserEntryData (step,accountId,accountName,GetPlatformNameByChannle(GetPlatformName()));
		}

		/// <summary>
		/// Sends one step report unless that step's flag is already set. It carries the same device
		/// fields as activation plus account id, account name and the step number, with
		/// platformName supplied by the caller.
		/// </summary>
		public void SendUserEntryData(int step,string accountId,string accountName,string platformName)
		{
			if (Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer)
            {
                return;
            }

            // Flags are per step number, so each distinct step is reported independently.
            int flag = PlayerPrefs.GetInt("UserEntry" + step, 0);
            if (flag == 1)
            {
                if (GameContext.GetInstance().IsDebug) {
                    Log.Debug(string.Format("此Step:{0}已经执行过，不再执行",step));
                }
                return;
            }

            string url = null;
            int env = GetEnvironment();
            if (env == ENV_DEV)
            {
                url = "http://192.168.1.110/index.php/entry/step";
            }
            else if (env == ENV_OUTSIZE)
            {
                url = urlStepOutsize;
            }
            else if (env == ENV_FORMAL)
            {
                url = urlStepFormal;
            }

            RequestFormInfo form = new RequestFormInfo();
            form.succeCallback = OnUserEntrySuccessLoaded;
            form.failCallback = OnUserEntryFailureLoaded;
            form.path = url;
            form.step = step;
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat ("&device_id={0}", GetDeviceId ());
			builder.AppendFormat("&device_type={0}", UrlEncode(GetDeviceType()));
			builder.AppendFormat("&os={0}", UrlEncode(GetOS()));
			builder.AppendFormat("&carrier={0}", UrlEncode(GetCarrier()));
			builder.AppendFormat("&network_type={0}", UrlEncode(GetNetworkType()));
			builder.AppendFormat ("&resolution={0}", UrlEncode(string.Format ("{0}*{1}", Screen.width, Screen.height)));
			builder.AppendFormat ("&product_name={0}", UrlEncode (GetProductName ()));
			builder.AppendFormat ("&platform_name={0}", UrlEncode (platformName));
			builder.AppendFormat ("&channel_name={0}", UrlEncode (GetPlatformName ()));
			builder.AppendFormat ("&ip={0}", Network.player.ipAddress);
			string date_time = DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss");
			builder.AppendFormat ("&date_time={0}",UrlEncode (date_time));
			builder.AppendFormat ("&account_id={0}", UrlEncode (accountId));
			builder.AppendFormat ("&account_name={0}", UrlEncode (accountName));
			// step is an int, so its text needs no encoding.
			builder.AppendFormat ("&step={0}", step);
			builder.AppendFormat ("&sign={0}", GetSign(date_time));
			form.arugments = builder.ToString ();
            HttpPost httpRequist = new HttpPost(form);
			httpRequist.SendPost ();
        }

        private string GetProductName()
        {
            return "zenvivio";
        }

        public string GetPlatformName()
        {
            return GameContext.GetInstance().PlatformChannleId;
        }

        public string GetChannelName()
        {
            return GameContext.GetInstance().ChannelGroupId;
        }

        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes as 32 lowercase hex characters; each byte is
        /// hex-formatted and left-padded, so 0x0f becomes "0f".
        /// </summary>
        private string GetMD5(string msg)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(msg);
            byte[] retData = md5.ComputeHash(bytes, 0, bytes.Length);
            md5.Clear();
            string codingbuffer = string.Empty;
            for (int i = 0; i < retData.Length; i++)
            {
                codingbuffer += (Convert.ToString(retData[i], 16)).PadLeft(2, '0');
            }
            codingbuffer = codingbuffer.PadLeft(32, '0');
            return codingbuffer.ToLower();
        }

        /// <summary>
        /// The signature is the MD5 of a fixed prefix (the same text GetProductName returns), the
        /// timestamp and a fixed trailing string, joined in that order. The server can only match
        /// it if the timestamp format and these parts stay unchanged.
        /// </summary>
        private string GetSign(string dateTime)
        {
			return GetMD5 ("zenvivio" + dateTime + "SIGN_SECRET_PLACEHOLDER");
        }

        /// <summary>
        /// Cached after the first call. Non-Android platforms use SystemInfo.operatingSystem, while
        /// Android calls getOS on the current Unity activity, which must define that Java method.
        /// </summary>
        private string GetOS()
        {
            if (this.os != null)
            {
                return os;
            }

            if (Application.platform != RuntimePlatform.Android)
            {
                this.os = SystemInfo.operatingSystem;
                return this.os;
            }
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            this.os = jo.Call<string>("getOS");
            return this.os;
        }

        /// <summary>
        /// Returns "Windows" on every non-Android platform. On Android it asks the current
        /// activity's getDeviceType and caches the answer.
        /// </summary>
        public string GetDeviceType()
        {
            if (this.deviceType != null)
            {
                return this.deviceType;
            }

            this.deviceType = "Windows";
            if (Application.platform != RuntimePlatform.Android)
            {
                return this.deviceType;
            }
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            this.deviceType = jo.Call<string>("getDeviceType");
            return this.deviceType;
        }

        /// <summary>
        /// Maps Unity reachability to "wifi", "mobile" or "none".
        /// </summary>
        private string GetNetworkType()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
                return "wifi";
            } else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) {
                return "mobile";
            }
            return "none";
        }

        /// <summary>
        /// Percent-encodes every UTF-8 byte, letters included, in lowercase hex: "a b" becomes
        /// "%61%20%62". Null or empty input gives an empty string.
        /// </summary>
        private string UrlEncode(string str)
        {
            if (str == null || str.Length == 0) {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i=0; i<byStr.Length; i++)
            {
                sb.Append(@"%" +  Convert.ToString(byStr[i], 16).PadLeft(2, '0'));
            }
            return sb.ToString();
        }

		public string GetCarrier()
		{
			return GameContext.GetInstance ().Carrier;
		}

		public string GetDeviceId()
		{
			return GameContext.GetInstance ().DeviceId;
		}

		/// <summary>
		/// Returns ENV_OUTSIZE when the game name starts with a fixed prefix, otherwise ENV_FORMAL;
		/// a null name counts as formal.
		/// </summary>
		public int GetEnvironment()
		{				
			if (gameName != null &&gameName.StartsWith ("sqysc")) {
				return ENV_OUTSIZE;
			}
			return ENV_FORMAL;
		}
		/// <summary>
		/// Looks the channel up in platformMap and falls back to a default name when it is absent;
		/// a null channel makes ContainsKey throw.
		/// </summary>
		public string GetPlatformNameByChannle(string channel)
		{
			string name=null;
			if (this.platformMap.ContainsKey (channel)) {
				name = this.platformMap [channel];
			}
			if (name == null) {
				name = "symr";
			}
			return name;
		}
    }
}
