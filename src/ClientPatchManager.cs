/*
 * Downloads a patch into LatestPatch beside the data folder: manifest.txt, listing relative file
 * paths, is fetched from the -patchserver argument plus the launch build name, then each listed
 * file, and then LaunchManager's DelayedStart coroutine is started.
 * HasAllNecessaryBuildFilesAndFolders checks the same manifest against disk; ClearData deletes the
 * folder.
 */
using System;
using System.IO;
using System.Net;
using UnityEngine;

public enum TargetServerTypes
{
    Staging,
    Live
}

public class ClientPatchManager : Singleton<ClientPatchManager>
{
    public TargetServerTypes DownloadTargetServer;
    public bool IsBuildFileExistenceChecked;
    public bool IsMissingClientBuildFileOrDirectory;

    static readonly string PatchFolder = Utility.GetParentDirectory(Application.dataPath, 1) + "LatestPatch/";
    static readonly string Manifest = PatchFolder + "manifest.txt";

    public bool HasAllNecessaryBuildFilesAndFolders(Action<string> onFalse)
    {
        // Yields "manifest.txt" if the manifest is absent, otherwise the first listed file not on
        // disk, or null when all exist.
        string missing = File.Exists(Manifest) ? Array.Find(File.ReadAllLines(Manifest), file => !File.Exists(PatchFolder + file)) : "manifest.txt";
        if (missing != null)
        {
            onFalse("missing " + missing);
        }
        return missing == null;
    }

    public void ClearData()
    {
        if (Directory.Exists(PatchFolder))
        {
            Directory.Delete(PatchFolder, true);
        }
    }

    public void CheckUpdateLaunchClient()
    {
        string server = Utility.GetCommandLineArgument("-patchserver") + Singleton<LaunchManager>.Instance.GetLaunchBuildName() + "/";
        using (WebClient client = new WebClient())
        {
            Directory.CreateDirectory(PatchFolder);
            client.DownloadFile(server + "manifest.txt", Manifest);
            foreach (string file in File.ReadAllLines(Manifest))
            {
                // Listed paths may include subfolders, which must exist before writing.
                Directory.CreateDirectory(Path.GetDirectoryName(PatchFolder + file));
                client.DownloadFile(server + file, PatchFolder + file);
            }
        }
        Singleton<LaunchManager>.Instance.StartCoroutine("DelayedStart");
    }
}
