/**
 * 加载Http静态文件类
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using System.Text.RegularExpressions;
namespace Game.Logic
{
    /// <summary>
    /// Wraps one HTTP GET described by a WebRequestInfo and runs it as a coroutine on
    /// ctx.LoaderManager. On failure it may rewrite the URL and restart itself through Download
    /// until the info's retry budget is spent, then it reports to the fail callback.
    /// </summary>
    [SLua.CustomLuaClass]
    public class WebRequest
    {
        private GameContext ctx;

        private WebRequestInfo requestInfo;

        private VersionAsset asset;

        private IEnumerator coroutine;

        /// <summary>
        /// Counts the runs of DoDownload for this object, including each retry started through
        /// Download, and is never reset, so with isHttps the third and every later attempt goes
        /// over plain http.
        /// </summary>
        private int tryCount = 0;

        /// <summary>
        /// Created on the first downgrade and kept for later attempts.
        /// </summary>
        private Regex pattern;

        public WebRequest(WebRequestInfo requestInfo, VersionAsset asset)
        {
            ctx = GameContext.GetInstance();

            this.requestInfo = requestInfo;

            this.asset = asset;
        }

        /// <summary>
        /// Each call starts a fresh DoDownload coroutine and replaces the stored reference. The
        /// retry branch calls this method again, so one WebRequest can run several attempts one
        /// after another.
        /// </summary>
        public void Download()
        {
            coroutine = DoDownload();
            ctx.LoaderManager.StartCoroutine(coroutine);
        }

        private IEnumerator DoDownload()
        {
            // Works on a local copy, so the https downgrade and the random query apply to this
            // attempt only, while the CDN IP switch below writes requestInfo.path and lasts for
            // later attempts.
            string downloadPath = requestInfo.path;

            if (requestInfo.isHttps)
            {
                tryCount++;
                //如果单次加载需要https且尝试次数已到3次，则降级为http
                if (tryCount >= 3)
                {
                    if (pattern == null)
                    {
                        pattern = new Regex(@"^https", RegexOptions.IgnoreCase);
                    }
                    if (pattern.IsMatch(downloadPath))
                    {
                        downloadPath = "http" + downloadPath.Substring(5);
                    }
                }
            }

            if (requestInfo.useRandom)
            {
                // Appends a number from 0 to 999, so repeated requests for the same file get
                // different URLs.
                System.Random random = new System.Random();
                downloadPath += "?randow=" + random.Next(1000);
            }


           
            // A failed attempt that is retried leaves its request in requestInfo.webRequest, so it
            // is disposed here before the next one is created.
            if (requestInfo.webRequest != null)
            {
                requestInfo.webRequest.Dispose();
                requestInfo.webRequest = null;
            }
            requestInfo.webRequest = UnityWebRequest.Get(downloadPath);

            // UnityWebRequest.timeout is in seconds, so the default of 8 gives each attempt eight
            // seconds.
            requestInfo.webRequest.timeout = requestInfo.timeout;

            yield return requestInfo.webRequest.SendWebRequest();

            // If the field was cleared while the request was in flight, the coroutine ends without
            // calling either callback.
            if (requestInfo.webRequest == null)
            {
                yield break;
            }
            // A request that has not finished is handled the same way as an HTTP or network error.
            if (requestInfo.webRequest.isHttpError || requestInfo.webRequest.isNetworkError || !requestInfo.webRequest.isDone)
            {
                // Retries happen only when a fail callback is set; without one, the first failure
                // is logged and the request is disposed whatever tryCount holds.
                if (requestInfo.webFailCallback != null)
                {
                    try
                    {
                        // The budget drops by one per failure. With tryCount 3, the first failure
                        // leaves 2 and retries, the second leaves 1, switches to the CDN IP and
                        // retries, and the third leaves 0 and reports the failure. With the
                        // default of 1, the first failure reports at once.
                        requestInfo.tryCount--;

                        if (requestInfo.tryCount <= 0)
                        {
                            // Kept in its own try, so an exception from the callback is logged and
                            // the request is still disposed afterwards.
                            try
                            {
                                string err = string.Empty;
                                if (requestInfo != null && requestInfo.webRequest != null)
                                {
                                    err = requestInfo.webRequest.error;
                                }
                                requestInfo.webFailCallback(asset, err);
                            }
                            catch (Exception e1)
                            {
                                Log.Error(downloadPath + "回调函数fail执行异常1:" + e1.Message);
                            }

                            //彻底失败了才释放请求
                            if (requestInfo.webRequest != null)
                            {
                                requestInfo.webRequest.Dispose();
                                requestInfo.webRequest = null;
                            }



                        }
                        else
                        {
                            // The IP switch happens only when exactly one attempt remains. It uses
                            // the first of the two CDN prefixes that matches the path and has a
                            // non-blank IP path, and Replace swaps every occurrence of that
                            // prefix, not just the leading one.
                            if (requestInfo.tryCount == 1)
                            {
                                //切换为CDN的IP地址
                                if (requestInfo.path.StartsWith(ctx.CdnPath) && ctx.CdnIpPath != null && ctx.CdnIpPath.Trim().Length > 0)
                                {
                                    requestInfo.path = requestInfo.path.Replace(ctx.CdnPath, ctx.CdnIpPath.Trim());
                                }
                                else if (requestInfo.path.StartsWith(ctx.TheOneCdnPath) && ctx.TheOneCdnIpPath != null && ctx.TheOneCdnIpPath.Trim().Length > 0)
                                {
                                    requestInfo.path = requestInfo.path.Replace(ctx.TheOneCdnPath, ctx.TheOneCdnIpPath.Trim());
                                }
                            }

                            // With alert text, the retry waits for the user. The alert shows the
                            // text plus advice to change network, and Download is set both as the
                            // submit event and as the handler passed to Show.
                            if (requestInfo.alertTxt != null && requestInfo.alertTxt.Trim().Length > 0)
                            {
                                ctx.AlertWindow.OnSumbitClickEvent = Download;
                                ctx.AlertWindow.SetYellowTxt("建议更换网络环境后重试，谢谢。");
                                ctx.AlertWindow.SetTipsTxt(requestInfo.alertTxt);
                                ctx.AlertWindow.Show(Download);
                            }
                            else
                            {
                                // Retries at once, with no delay.
                                Download();
                            }

                        }


                    }
                    catch (Exception ee)
                    {
                        // Also catches exceptions from the CDN switch and from showing the alert,
                        // so an error there ends this attempt with no retry.
                        Log.Error(downloadPath + "回调函数fail执行异常2:" + ee.Message);
                    }
                }
                else
                {
                    // 没有失败回调时报错
                    Debug.LogError(string.Format("文件加载失败 {0}，原因: {1}", downloadPath, requestInfo.webRequest.error));
                    requestInfo.webRequest.Dispose();
                    requestInfo.webRequest = null;
                }
            }
            else if (requestInfo.webSucceCallback != null)
            {
                // The handler is passed before the request is disposed, so the callback has to
                // read the downloaded data during the call and not keep the handler for later.
                requestInfo.webSucceCallback(requestInfo.webRequest.downloadHandler, requestInfo.args);

                //尝试成功了才释放请求
                requestInfo.webRequest.Dispose();
                requestInfo.webRequest = null;
            }

        }

    }

    /// <summary>
    /// Settings and state for one download, shared by all of its retry attempts. On retry, path may
    /// be rewritten to the CDN IP form. tryCount is spent one per failure. webRequest holds the
    /// live request until success, final failure or the next attempt disposes it.
    /// </summary>
    [SLua.CustomLuaClass]
    public class WebRequestInfo
    {
        
        //访问路径
        public string path;

        //成功回调事件
        public Action<DownloadHandler, string> webSucceCallback;

        //失败回调事件
        public Action<VersionAsset, string> webFailCallback;

        //是否需要使用Random来访问Url
        public bool useRandom;

        //访问请求
        public UnityWebRequest webRequest;

        //是否访问https
        public bool isHttps;

        //提示文字
        public string alertTxt = string.Empty;

        //多次尝试次数
        public int tryCount = 1;

        //请求超时时间
        public int timeout = 8;

        //回调传递参数
        public string args = string.Empty;
    }

    #region LocalTableConfig
    /**
    * 类名：Script\Logic\LocalTable\LocalTableConfig.cs
    * 用途：此类为本地文件解析表格代码的入口类
    * 范例：
    * 
    * LocalTableConfig.GetInstance().Startup();
    */
    public class LocalTableConfig
    {
        //公共访问变量
        private static LocalTableConfig instance = null;

        private GameContext ctx = null;

        /// <summary>
        /// Handlers from every InitConfig call add up here, and each Fire runs all of them.
        /// </summary>
        private System.Action endEvent = null;

        //用途：存储本地lua列表

        private Dictionary<string, string> dict = null;

        private string fileName = "_local_table_config.json";

        private string root = null;

        /// <summary>
        /// Set only when the config has a checkmap value equal to the lowercase string "true".
        /// </summary>
        private bool checkMap = false;

        private bool isWinPlayer;

        /// <summary>
        /// Private, so the only way to get an instance is GetInstance.
        /// </summary>
        private LocalTableConfig()
        {
            ctx = GameContext.GetInstance();

            // The parent of the process's working directory, ending in a slash; every file lookup
            // below builds on it.
            root = Directory.GetCurrentDirectory() + "/../";

            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                isWinPlayer = true;
            }
            else
            {
                isWinPlayer = false;
            }
        }

        /// <summary>
        /// Creates the single shared instance on the first call and returns it afterwards.
        /// </summary>
        public static LocalTableConfig GetInstance()
        {
            if (instance == null)
            {
                instance = new LocalTableConfig();
            }

            return instance;
        }

        /// <summary>
        /// Adds the handler, then fires the end event once per call. On a Windows player it first
        /// reads root + "config/_local_table_config.json" when that file exists; otherwise it fires
        /// right away.
        /// </summary>
        public void InitConfig(System.Action action)
        {
            endEvent += action;

            if (isWinPlayer)
            {

                string target = root + "config/" + fileName;
                if (File.Exists(target))
                {

                    string configContent = File.ReadAllText(target);

                    ConfigLoaded(configContent);
                }
                else
                {
                    Fire();
                }
            }
            else
            {
                Fire();
            }



        }

       

        /// <summary>
        /// Builds dict from the JSON data_list array of names, storing each name as both key and
        /// value so it acts as a set and duplicates are skipped. Blank content leaves dict
        /// unchanged, and only the end event fires.
        /// </summary>
        private void ConfigLoaded(string content)
        {
            if (content != null && content.Trim().Length > 0)
            {

                dict = new Dictionary<string, string>();
                LitJson.JsonData cfg = LitJson.JsonMapper.ToObject(content);

                System.Collections.IDictionary dictCfg = cfg as System.Collections.IDictionary;
                if (dictCfg.Contains("checkmap"))
                {
                    string checkMap = cfg["checkmap"].ToString();

                    if ("true".Equals(checkMap))
                    {
                        this.checkMap = true;
                    }
                }

                LitJson.JsonData jdFileList = cfg["data_list"];
                int i, iL = jdFileList.Count;
                string name;
                for (i = 0; i < iL; i++)
                {
                    name = jdFileList[i].ToString();

                    if (!dict.ContainsKey(name))
                    {
                        dict.Add(name, name);
                    }
                }
            }

            Fire();
        }

        private void ConfigFail(string msg)
        {
            Fire();
        }


        /// <summary>
        /// True only on a Windows player after a loaded config listed the name; the Dictionary
        /// match is exact and case-sensitive.
        /// </summary>
        public bool IsLocalTable(string name)
        {
            if (!isWinPlayer)
            {
                return false;
            }

            if (dict == null)
            {
                return false;
            }

            if (dict.ContainsKey(name))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 返回自定义配置表文件内容
        /// </summary>
        /// <param name="dataName"></param>
        /// <returns></returns>
        public byte[] GetFileBytes(string dataName)
        {
            // For dataName "item" this reads root + "/data/lua/item.lua". It does not check
            // IsLocalTable or the platform, and it returns null after logging when the file is
            // missing.
            string target = root + "/data/lua/" + dataName + ".lua";
            if (File.Exists(target))
            {
                return File.ReadAllBytes(target);
            }
            else
            {
                Log.Error("[出错了]个人测试服找不到客户端lua表源代码：" + target);
            }

            return null;
        }

        /// <summary>
        /// Public, so other code can run the accumulated handlers too; it does nothing when none
        /// were added.
        /// </summary>
        public void Fire()
        {
            if (endEvent != null)
            {
                endEvent();
            }
        }

        public string GetRoot()
        {
            return root;
        }

        public bool IsCheckMap()
        {
            return checkMap;
        }

        public bool MapExists(string mapName)
        {
            // The map name is used as the file name under data/map with no extension added.
            string target = root + "/data/map/" + mapName;
            if (File.Exists(target))
            {
                return true;
            }

            return false;
        }

        public byte[] GetMapData(string mapName)
        {
            // Returns null, not an exception, when the map file is missing.
            string target = root + "/data/map/" + mapName;
            if (File.Exists(target))
            {
                return File.ReadAllBytes(target);
            }

            return null;
        }


    }

    #endregion

    /// <summary>
    /// Static helpers that call into the Lua state held by LuaSvrManager. CallMethod runs a global
    /// function by name with zero to three arguments, and CallMgrMethod runs a method on the
    /// Instance table of a global table.
    /// </summary>
    public class LuaGFunctionProxy
    {
        public LuaGFunctionProxy()
        {
            
        }

        /// <summary>
        /// Returns null when there is no Lua state, when the global is not a function or when the
        /// call throws (the exception is logged), so a null result looks the same as a Lua function
        /// that returned nil.
        /// </summary>
        public static object CallMethod(string funcName)
        {
            SLua.LuaState luaState = LuaSvrManager.GetInstance().LuaState;
            if( luaState != null)
            {
                SLua.LuaFunction func = luaState[funcName] as SLua.LuaFunction;
                if( func != null )
                {
                    
                   try
                    {
                        return func.call();
                    }
                    catch(Exception e)
                    {
                        Debug.LogException(e);
                        return null;
                    }
                    
                }
            }

            return null;
        }

        public static object CallMethod(string funcName, object cParam1 )
        {
            SLua.LuaState luaState = LuaSvrManager.GetInstance().LuaState;
            if (luaState != null)
            {
                SLua.LuaFunction func = luaState[funcName] as SLua.LuaFunction;
                if (func != null)
                {
                    
                    try
                    {
                        return func.call(cParam1);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                        return null;
                    }
                }
            }

            return null;
        }


        public static object CallMethod(string funcName, object cParam1, object cParam2)
        {
            SLua.LuaState luaState = LuaSvrManager.GetInstance().LuaState;
            if (luaState != null)
            {
                SLua.LuaFunction func = luaState[funcName] as SLua.LuaFunction;
                if (func != null)
                {

                    try
                    {
                        return func.call(cParam1, cParam2);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                        return null;
                    }
                }
            }

            return null;
        }

        public static object CallMethod(string funcName, object cParam1, object cParam2, object cParam3)
        {
            SLua.LuaState luaState = LuaSvrManager.GetInstance().LuaState;
            if (luaState != null)
            {
                SLua.LuaFunction func = luaState[funcName] as SLua.LuaFunction;
                if (func != null)
                {

                    try
                    {
                        return func.call(cParam1, cParam2, cParam3);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                        return null;
                    }
                }
            }

            return null;
        }


        /// <summary>
        /// Passes instance as the first argument, matching a Lua method defined with a colon.
        /// Unlike CallMethod, this does not catch exceptions from the Lua call. Returns null if the
        /// table, its Instance field or the method is missing.
        /// </summary>
        public static object CallMgrMethod(string tableName, string funcName)
        {
            SLua.LuaState luaState = LuaSvrManager.GetInstance().LuaState;
            if (luaState != null)
            {

                SLua.LuaTable clazz = luaState[tableName] as SLua.LuaTable;
                if (clazz == null)
                {
                    return null;
                }

                SLua.LuaTable instance = clazz["Instance"] as SLua.LuaTable;

                if (clazz != null && instance != null)
                {
                    SLua.LuaFunction func = instance[funcName] as SLua.LuaFunction;
                    if (func != null)
                    {
                        
                        return func.call(instance);
                    }
                }
            }
            return null;
        }


        public static object CallMgrMethod(string tableName, string funcName, string param1)
        {
            SLua.LuaState luaState = LuaSvrManager.GetInstance().LuaState;
            if (luaState != null)
            {
                SLua.LuaTable clazz = luaState[tableName] as SLua.LuaTable;
                if (clazz == null)
                {
                    return null;
                }

                SLua.LuaTable instance = clazz["Instance"] as SLua.LuaTable;

                if (clazz != null && instance != null)
                {
                    SLua.LuaFunction func = instance[funcName] as SLua.LuaFunction;
                    if (func != null)
                    {
                        return func.call(instance, param1);
                    }
                }
            }
            return null;
        }
    }


}
