/*
 * File and directory helpers for Lua, built on System.IO, that check whether the target exists
 * first. The read and write helpers catch exceptions and log them through the SLua logger instead
 * of passing them on. Directory creation and deletion just skip when there is nothing to do.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class UtilsIO {

    public static bool FileExists(string path)
    {
        bool exists = System.IO.File.Exists(path);
        if (exists)
            return true;
        return false;
    }

    public static bool DirectoryExists(string path)
    {
        bool exists = System.IO.Directory.Exists(path);
        if (exists)
            return true;
        return false;
    }

    public static void CreateDirectory(string dir)
    {
        if (!DirectoryExists(dir))
        {
            System.IO.Directory.CreateDirectory(dir);
        }
    }

    /// <summary>
    /// Returns an empty string both for a missing file and for a failed read, so neither can be
    /// told apart from an empty file.
    /// </summary>
    public static string ReadAllText(string path)
    {
        if (!FileExists(path))
            return string.Empty;

        string content = string.Empty;
        try
        {
            content = System.IO.File.ReadAllText(path);

        }
        catch (System.Exception ioe)
        {
            SLua.Logger.Log("读取本地文本文件出错" + ioe.Message,true);
        }
        return content;
    }

    /// <summary>
    /// Creates or overwrites the file. If the parent directory is missing, the write fails and is
    /// only logged, so call CreateDirectory first.
    /// </summary>
    public static void WriteAllText(string path, string content)
    {
        try
        {
            System.IO.File.WriteAllText(path, content);
        }
        catch (System.Exception ioe)
        {
            SLua.Logger.Log("写入本地文本文件出错" + ioe.Message, true);
        }
    }

    /// <summary>
    /// A missing file gives null, while a failed read gives an empty array.
    /// </summary>
    public static byte[] ReadAllBytes(string path)
    {
        if (!FileExists(path))
            return null;

        byte[] content = new byte[0];
        try
        {
            content = System.IO.File.ReadAllBytes(path);

        }
        catch (System.Exception ioe)
        {
            SLua.Logger.Log("读取本地二进制文件出错" + ioe.Message, true);
        }
        return content;

    }

    public static void WriteAllBytes(string path, byte[] bytes)
    {
        try
        {
            System.IO.File.WriteAllBytes(path, bytes);

        }
        catch (System.Exception ioe)
        {
            SLua.Logger.Log("写入本地二进制文件出错" + ioe.Message, true);
        }
    }

    /// <summary>
    /// Deletes recursively, including all files and subdirectories.
    /// </summary>
    public static void DeleteDir(string path)
    {
        if (DirectoryExists(path))
        {
            System.IO.Directory.Delete(path, true);
        }
    }

    public static void DeleteFile(string path)
    {
        if (FileExists(path))
        {
            System.IO.File.Delete(path);
        }
    }

}
