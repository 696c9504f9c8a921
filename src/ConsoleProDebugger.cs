/*
 * Wraps Unity's Debug.Log behind a static test-logging method.
 */
using UnityEngine;

public static class ConsoleProDebugger
{
    public static void Log_Test(string message)
    {
        Debug.Log(message);
    }
}
