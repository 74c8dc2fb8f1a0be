using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Game.Logic;
using SLua;

/// <summary>
/// Subpackage builds ship without some bundles; their list (the LZ4 VersionSortReader format) is
/// the Resources file "subpackage", whose presence makes the build a subpackage. Those bundles
/// are fetched from the patch server, written to the res folder and noted in the subpackage file
/// log, so later loads find them locally.
/// </summary>
[CustomLuaClass]
public class CSSubpackageManager
{
	private static CSSubpackageManager instance = null;
	private bool isSubpackage;
	private byte[] listBytes;
	private Dictionary<string, VersionSortAsset> subpackDict = new Dictionary<string, VersionSortAsset>();

	private CSSubpackageManager()
	{
		TextAsset listAsset = Resources.Load<TextAsset>("subpackage");
		isSubpackage = listAsset != null;
		if (isSubpackage)
		{
			listBytes = listAsset.bytes;
		}
	}

	public static CSSubpackageManager GetInstance()
	{
		if (instance == null)
		{
			instance = new CSSubpackageManager();
		}
		return instance;
	}

	public bool IsSubpackage
	{
		get { return isSubpackage; }
	}

	/// <summary>
	/// Reads the subpackage list, then calls done.
	/// </summary>
	public void Init(Action done)
	{
		if (isSubpackage)
		{
			subpackDict = new VersionSortReader(false, listBytes).dict;
		}
		done();
	}

	public bool HaveSubpackagePhysicalFile(string physicalPath)
	{
		return subpackDict.ContainsKey(physicalPath);
	}

	public string GetAssetPatchVersion(string physicalPath)
	{
		return subpackDict[physicalPath].PatchVersion;
	}

	public void AddResToWrite(string physicalPath, byte[] bytes)
	{
		string targetFile = GameContext.GetInstance().LocalResPath + "/" + physicalPath;
		GameContext.GetInstance().CreateDirectory(Path.GetDirectoryName(targetFile));
		File.WriteAllBytes(targetFile, bytes);
		SubpackExtFileManager.GetInsance().WriteAll(new List<string> { physicalPath });
	}
}
