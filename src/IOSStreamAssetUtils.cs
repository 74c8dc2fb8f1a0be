/*
 * Maps stream asset paths to alternate names read from a config text, and provides Base64 and MD5
 * string helpers, all exposed to Lua. ReadConfig fills the shared dictionary and prefix. ToMd5Path
 * uses them only when UseAssetPrefix is true, and ReadConfig does not set that flag itself.
 */
using System;
using System.Text;
using System.Collections.Generic;
using SLua;

[CustomLuaClass]
public class IOSStreamAssetUtils
{
	public static bool UseAssetPrefix = false;
	
	public static string streamAssetPrefix = null;
	
	public static Dictionary<string,string> dict = new Dictionary<string, string>();
	
    public static string ToMd5Path(string path)
    {
		if(!UseAssetPrefix)
		{
			return path;
		}
		string sp = streamAssetPrefix;
		// With no prefix loaded, every path is returned unchanged.
		if(sp!=null&&sp.Length>0)
		{
			if(dict.ContainsKey(path))
			{
				return dict[path];
			}
			// Unmapped paths are also returned unchanged; only those ending in apk are logged.
			if(path.EndsWith("apk"))
			{
				Game.Logic.Log.Error("ToMd5Path Error:not find path:"+path);
				return path;
			}else
			{
				return path;
			}
		}else
		{
			return path;
		}
    }
	
	/// <summary>
	/// Each line reads value|key and is stored as dict[key]=value. Later duplicates overwrite
	/// earlier ones, and the dictionary is never cleared between calls. Returns true only when the
	/// _prefix_string key is present.
	/// </summary>
	public static bool ReadConfig(string content)
	{
		string key = "_prefix_string";
		string[] lines = content.Split('\n');
		for(int i=0;i<lines.Length;i++)
		{
			string line = lines[i];
			if(line!=null&&line.Length>1)
			{
				string[] arr = line.Trim().Split('|');
				if(arr.Length==2)
				{
					dict[arr[1]] = arr[0];
				}
			}
		}
		if(dict.ContainsKey(key))
		{
			streamAssetPrefix = dict[key];
			return true;
		}
		return false;
	}
	
	public static string FromBase64String(string arge)
    {
        byte[] bytes = Convert.FromBase64String(arge);
        // The decoded text is lowercased before it is returned.
        return Encoding.UTF8.GetString(bytes).ToLower();
    }

    public static string ToBase64String(string arge)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(arge);
        return Convert.ToBase64String(bytes);
    }
	
	public static string MD5Encrypt(string password)
	{
		System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
		byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password));
		StringBuilder sb = new StringBuilder();
		foreach(byte b in hash)
		{
			sb.Append(b.ToString("x2"));
		}
		return sb.ToString();
	}
}
