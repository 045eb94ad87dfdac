/*
 * Lists every file in a directory tree as one string of full paths, each followed by " , ", with
 * ShowAllFiles recursing through GetAll.
 */
using UnityEngine;
using System.IO;
using SLua;

[CustomLuaClassAttribute]
public class ShowDir : MonoBehaviour
{
    static public string GetAll(DirectoryInfo dir)
    {
        string str = string.Empty;

        foreach (FileInfo f in dir.GetFiles())
        {
            str += f.FullName + " , ";
        }

        // Subfolder listings come after this folder's own files; an empty tree yields an empty
        // string.
        foreach (DirectoryInfo d in dir.GetDirectories())
        {
            str += GetAll(d);
        }

        return str;
    }

    static public string ShowAllFiles(string dirName)
    {
        DirectoryInfo dir = new DirectoryInfo(dirName);


        return GetAll(dir);
    }
}
