/*
 * Decompresses a binary version table and turns each entry into a VersionSortAsset. Entries are
 * kept either in a list or in a path-keyed dictionary, as chosen at construction. VersionSortAsset
 * orders by its sort string, highest first.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
///  二进制文件排序读取器
/// </summary>
public class VersionSortReader
{
	public Dictionary<string,VersionSortAsset> dict = new Dictionary<string, VersionSortAsset>();
	
	public List<VersionSortAsset> list = new List<VersionSortAsset>();
	
	private bool useList;
	public VersionSortReader(bool useList, byte[] bytes)
	{
		this.useList = useList;
		ParseLZ4(bytes);
	}
	
	public void ParseLZ4(byte[] bytes)
	{
		// Decoding first uses a 5 MiB output buffer, then once 20 MiB (Utils.Decompress).
		byte[] buffer = Game.Logic.Utils.Decompress(bytes);
		
		ReadByBinaryReader(buffer);
	}
	
	public void ReadByBinaryReader(byte[] bytes)
	{
		MemoryStream ms = new MemoryStream(bytes);
		BinaryReader br = new BinaryReader(ms,Encoding.UTF8);
		
		// The layout is an Int32 entry count, then per entry five length-prefixed UTF-8 strings in
		// the order path, size, sort, patch version, md5; the constructor takes md5 before sort.
		int size = br.ReadInt32();
		
		string path = string.Empty;
		string fileSize = string.Empty;
		string md5 = string.Empty;
		string sort = string.Empty;
		string patchVersion = string.Empty;
		for(int i=0;i<size;i++)
		{
			path = br.ReadString();
			fileSize = br.ReadString();
			sort = br.ReadString();
			patchVersion = br.ReadString();
			md5 = br.ReadString();
			// Entries with an empty path are skipped; in dictionary mode a repeated path makes Add
			// throw.
			if(path!=null&&path.Length>0)
			{
				if(useList)
				{
					list.Add(new VersionSortAsset(path,fileSize,md5,sort,patchVersion));
				}else
				{
					dict.Add(path,new VersionSortAsset(path,fileSize,md5,sort,patchVersion));
				}
			}
		}
		br.Close();
	}
}

/// <summary>
/// 文件版本描述
/// </summary>
public class VersionSortAsset:IComparable
{
	private string path;

	/**文件大小*/
	private string size;

	private string sort;
	
	private string md5;
	
	private string patchVersion;

	public int status = 1;
	
	public VersionSortAsset(string path,string size,string md5,string sort,string patchVersion)
	{
		this.path = path;
		this.size = size;
		this.md5 = md5;
		this.sort = sort;
		this.patchVersion = patchVersion;
	}
	
	public string Path{
		get{return path;}
	}
	
	public string Size{
		get{return size;}
	}
	
	public string Sort{
		get{return sort;}
	}
	
	public string Md5
	{
		get{return md5;}
	}
	
	public string PatchVersion{
		get{return patchVersion;}
	}

	/// <summary>
	/// The comparison is reversed, so sorting is descending by string: for sort values 2 and 10, 2
	/// comes first because 2 is greater than 10 as text. Returns 0 when either sort is null.
	/// </summary>
	public int CompareTo (object obj) {
		VersionSortAsset other = obj as VersionSortAsset;
		if(sort!=null&&other.sort!=null)
		{
			return other.sort.CompareTo(sort);
		}else
		{
			return 0;
		}
	}
}
