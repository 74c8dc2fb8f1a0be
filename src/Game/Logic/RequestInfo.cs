/*
 * Groups the data for one WWW request: path, success and failure callbacks, retry count, flags and
 * extra arguments, all public fields for SLua-exposed callers to fill.
 */
using System;
using UnityEngine;

namespace Game.Logic {
    [SLua.CustomLuaClass]
    public class RequestInfo {
        public string path;
        public Action<WWW, string> succeCallback;
        public Action<string> failCallback;
        public bool useRandom;
        public WWW www;
        public string alertTxt = string.Empty;
        public int tryCount = 1;
        public bool isHttps;
        public string args = string.Empty;

    }
}
