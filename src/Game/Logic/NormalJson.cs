/*
 * Turns a JSON string into a Lua table on the game's shared Lua state and exposes it to Lua
 * through the table field. The constructor parses the text with LitJson and passes an object or
 * array root to Parse. Parse walks the data recursively and creates one Lua table for each nested
 * object or array. Strings and numbers become Lua strings, booleans become Lua booleans, and array
 * elements move to Lua's 1-based indexes.
 */
using System;
using LitJson;
using SLua;
using UnityEngine;

namespace Game.Logic
{
    [SLua.CustomLuaClass]
    public class NormalJson
    {
        string srcString = null;
        public LuaTable table;

        public NormalJson(string srcString)
        {
            this.srcString = srcString;
            // A null or blank string, or a root that is neither an object nor an array (e.g. "5"),
            // leaves table null.
            if (srcString != null && srcString.Trim().Length > 0)
            {
                JsonData d = JsonMapper.ToObject(this.srcString);
                if (d != null)
                {
                    if (d.IsObject || d.IsArray)
                    {
                        this.table = Parse(d);
                    }
                }
            }

        }


        LuaTable Parse(JsonData data)
        {
            // Each call creates a new table on the shared Lua state, so every nested object or
            // array gets its own table.
            LuaTable t = new LuaTable(GameContext.GetInstance().LuaState);
            if (data.IsArray)
            {
                // An empty array gives an empty table.
                int res = data.Count;
                // JSON index i goes to Lua index i + 1. Example: ["a",2] becomes
                // {[1]="a",[2]="2"}.
                for (int i = 0; i < res; i++)
                {
                    var item = data[i];
                    if (item == null)
                    {
                        // A JSON null leaves its index nil.
                        continue;
                    }
                    if (item.IsString)
                    {
                        t[i + 1] = item.ToString();
                    }
                    else if (item.IsInt || item.IsLong || item.IsDouble)
                    {
                        // Numbers are stored as strings, not Lua numbers.
                        t[i + 1] = item.ToString();
                    }
                    else if (item.IsBoolean)
                    {
                        // The boolean goes through its text form, e.g. "True", and is converted
                        // back to a bool.
                        t[i + 1] = System.Convert.ToBoolean(item.ToString());
                    }
                    else if (item.IsArray)
                    {
                        t[i + 1] = Parse(item);
                    }
                    else if (item.IsObject)
                    {
                        t[i + 1] = Parse(item);
                    }
                    else
                    {
                        // Other value types are logged and their index is left unset, which leaves
                        // a hole in the sequence.
                        Log.Error("出错了：" + this.srcString);
                    }
                }
            }
            else if (data.IsObject)
            {
                // Object keys are used as string keys. A null value leaves its key nil.
                System.Collections.IDictionary keys = data;
                // The cast to IDictionary is what lets the object's keys be enumerated. Each key
                // is used both to index the JsonData and as the Lua key.
                foreach (var key in keys.Keys)
                {
                    JsonData item = data[(String)key];
                    if (item == null)
                    {
                        continue;
                    }
                    if (item.IsString)
                    {
                        t[(string) key] = item.ToString();
                    }
                    else if (item.IsInt || item.IsLong || item.IsDouble)
                    {
                        t[(string)key]= item.ToString();
                    }
                    else if (item.IsBoolean)
                    {
                        t[(string)key] = System.Convert.ToBoolean(item.ToString());
                    }
                    else if (item.IsArray)
                    {
                        t[(string)key] = Parse(item);
                    }
                    else if (item.IsObject)
                    {
                        // Unlike the array branch, a value of any other type is skipped here
                        // without logging.
                        t[(string)key] = Parse(item);
                    }
                }
            }
            else
            {
                Log.Error("json数量解析异常:" + data.ToString());
                t[0] = data.ToString();
            }
            return t;
        }
    }

}
