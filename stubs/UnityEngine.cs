// A plain stand-in for the Unity engine and player, so the scripts run under Mono.
using System;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(string methodName)
        {
            // Runs the named non-public coroutine to completion before returning, sleeping on each
            // WaitForSeconds, unlike Unity, which advances it over frames and returns at once.
            IEnumerator routine = (IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            while (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                if (wait != null)
                {
                    Thread.Sleep((int)(wait.Seconds * 1000));
                }
            }
        }

        /// <summary>
        /// Does nothing here, unlike Unity.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
        }
    }

    public class WaitForSeconds
    {
        public readonly float Seconds;

        public WaitForSeconds(float seconds)
        {
            Seconds = seconds;
        }
    }

    public static class Application
    {
        public static string dataPath = AppDomain.CurrentDomain.BaseDirectory + "Launcher_Data";

        public static void Quit()
        {
            Environment.Exit(0);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    static class Player
    {
        static void Main()
        {
            Singleton<StartupWindow>.Instance.LoadingText = new UI.Text();
            Singleton<StartupWindow>.Instance.ActionButton = new UI.Button();
            Singleton<ClientPatchManager>.Instance.DownloadTargetServer = (TargetServerTypes)Enum.Parse(typeof(TargetServerTypes), Utility.GetCommandLineArgument("-server") ?? "Live");
            Singleton<LaunchManager>.Instance.LaunchExternalBuild();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text
        {
            set { Console.WriteLine(value); }
        }
    }

    public class Button
    {
        public bool interactable;
    }
}
