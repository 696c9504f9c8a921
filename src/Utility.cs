/*
 * Reads command-line flag values and climbs directory paths.
 */
using System;
using System.IO;

public static class Utility
{
    public static string GetCommandLineArgument(string name)
    {
        string[] args = Environment.GetCommandLineArgs();
        // A missing flag gives -1+1=0, so null; a flag in last place also gives null.
        int index = Array.IndexOf(args, name) + 1;
        return index > 0 && index < args.Length ? args[index] : null;
    }

    public static string GetParentDirectory(string path, int levels)
    {
        for (int i = 0; i < levels; i++)
        {
            path = Path.GetDirectoryName(path);
        }
        return path + "/";
    }
}
