/*
 * Keeps a lazily created singleton set of file names, backed by an append-only log under
 * LocalResPath. The set is preloaded from the log only when the log already exists and the game is
 * a subpackage. AddFile changes only the set, while WriteAll also appends new names to the log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Game.Logic;

public class SubpackExtFileManager
{
	private static SubpackExtFileManager Instance = null;
	private string logPath;
	GameContext ctx;
	HashSet<string> fileSet = new HashSet<string>();
	
	private SubpackExtFileManager()
	{
		ctx =  GameContext.GetInstance();
		logPath = ctx.LocalResPath + "/subpacklog/subpackfile.log";
		if(!File.Exists(logPath))
		{
			Directory.CreateDirectory(Path.GetDirectoryName(logPath));
			// Dispose releases the handle so later appends can open the file.
			File.Create(logPath).Dispose();
		}else if(CSSubpackageManager.GetInstance().IsSubpackage)
		{
			string[] lines = File.ReadAllLines(logPath);
			for(int i=0;i<lines.Length;i++)
			{
				string line = lines[i];
				if(line!=null&&line.Trim().Length>0)
				{
					fileSet.Add(line);
				}
			}
		}
	}
	
	public static SubpackExtFileManager GetInsance()
	{
		if(Instance==null)
		{
			Instance = new SubpackExtFileManager();
		}
		
		return Instance;
	}
	
	public string GetLogPath()
	{
		return logPath;
	}
	
	public bool ContainsFile(string name)
	{
		return fileSet.Contains(name);
	}
	
	public void AddFile(string name)
	{
		if(!fileSet.Contains(name))
		{
			fileSet.Add(name);
		}
	}
	
	public void WriteAll(List<string> list)
	{
		try
		{
			FileStream fs = new FileStream(logPath,FileMode.Append);
			StreamWriter sw = new StreamWriter(fs);
			for(int i=0;i<list.Count;i++)
			{
				string name = list[i];
				// Blank names and names already in the set are skipped, so a name given to AddFile
				// earlier is never written to the log. Errors are logged, not thrown.
				if(name!=null&&name.Trim().Length>0&&!fileSet.Contains(name))
				{
					fileSet.Add(name);
					sw.WriteLine(name);
				}
			}
			sw.Flush();
			sw.Close();
		}catch(Exception e)
		{
			Log.Error("SubpackExtFileManager WriteAll Error:"+e.Message);
		}
	}
	
}
