using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using System.IO;
using UnityEngine.UI;



public class LaunchManager : Singleton<LaunchManager>
{

    public string LaunchBuildName;
    IEnumerator DelayedStart()
    {
        ConsoleProDebugger.Log_Test("DelayedStart");
        yield return new WaitForSeconds(1);
        LaunchExternalBuild();
    }

    public string GetLaunchBuildName()
    {
        string buildName = "";

        if (Singleton<ClientPatchManager>.Instance.DownloadTargetServer == TargetServerTypes.Staging)
        {
            buildName = "IOU Test";
        }
        else if (Singleton<ClientPatchManager>.Instance.DownloadTargetServer == TargetServerTypes.Live)
        {
            buildName = "IOU";
        }

        return buildName;
    }

    public void LaunchExternalBuild()
    {
        StopCoroutine("IE_LaunchExternalBuild");
        StartCoroutine("IE_LaunchExternalBuild");
    }

    private IEnumerator IE_LaunchExternalBuild()
    {
        if (!Singleton<ClientPatchManager>.Instance.HasAllNecessaryBuildFilesAndFolders(delegate (string falseMessage)
        {
            Singleton<StartupWindow>.Instance.ShowLoadingText("Launch failed, " + falseMessage);
            Singleton<StartupWindow>.Instance.SetEnableActionButton(false);
        }))
        {

            Singleton<ClientPatchManager>.Instance.IsBuildFileExistenceChecked = true;
            Singleton<ClientPatchManager>.Instance.IsMissingClientBuildFileOrDirectory = true;
            yield return new WaitForSeconds(2f);
            Singleton<StartupWindow>.Instance.ShowLoadingText("Re-downloading manifest and build again.");
            yield return new WaitForSeconds(1f);
            Singleton<ClientPatchManager>.Instance.ClearData();
            Singleton<ClientPatchManager>.Instance.CheckUpdateLaunchClient();
            yield break;
        }

        Singleton<StartupWindow>.Instance.ShowLoadingText("Launching latest patch");
        float delay = 0;
        if (Utility.GetCommandLineArgument("-localtest") == null)
        {
            delay = 0;
        }

        yield return new WaitForSeconds(delay);


#if UNITY_EDITOR

        yield break;
#else
        try
        {
            using (Process myProcess = new Process())
            {
                ConsoleProDebugger.Log_Test("LaunchExternalBuild");
                ConsoleProDebugger.Log_Test("CurrentDirectory: " + Utility.GetParentDirectory(Application.dataPath, 2));
                myProcess.StartInfo.UseShellExecute = false;
                LaunchBuildName = GetLaunchBuildName();
                string path = Utility.GetParentDirectory(Application.dataPath, 1) + "LatestPatch/" + LaunchBuildName + ".exe";
                ConsoleProDebugger.Log_Test("Path: " + path);
                myProcess.StartInfo.FileName = path;
                myProcess.StartInfo.Arguments = "-patched";

                try
                {
                    myProcess.Start();
                }
                catch (Exception ex)
                {
                    Singleton<StartupWindow>.Instance.ShowLoadingText("Can't launch latest client, error: " + ex.Message);
                    yield break;
                }

                Singleton<StartupWindow>.Instance.ShowLoadingText("Latest patch launched!");
                Application.Quit();
            }
        }

        catch (Exception e)
        {
            System.Console.WriteLine(e.Message);
            Singleton<StartupWindow>.Instance.ShowLoadingText("Launch failed, error: " + e.Message);
        }
#endif
    }






}
