/*
 * Collects a set of paths and writes them, sorted, as file elements into a timestamped text file
 * under subpackfile/.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using UnityEngine;


public class SubWriteAsset 
{
	public string targetFile;
	public byte[] content;
	public VersionSortAsset asset;
}

public class SubpackCfgPrinter
{
	List<string> list = new List<string>();

	public SubpackCfgPrinter(HashSet<string> pathSet)
	{
		list = new List<string>(pathSet);
	}
	
	/// <summary>
	/// 打印
	/// </summary>
	public void Print()
	{
		list.Sort((a, b) => { return a.CompareTo(b); });
		StringBuilder sb = new StringBuilder();
		foreach(string str in list)
		{
			sb.Append("<file file=\"" + str + "\"/>\r\n");
		}
		string prefix = "subpackfile/";
		// The name has one-second resolution, so two prints in the same second write the same
		// file; the folder is relative to the working directory.
		string path = prefix + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
		if(!Directory.Exists(prefix))
		{
			Directory.CreateDirectory(prefix);
		}
		File.WriteAllText(path, sb.ToString());
		Debug.Log("已经保存:" + path);
	}
}
