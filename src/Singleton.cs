/*
 * Gives each type T one lazily created, shared instance through Instance.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    static T instance;

    public static T Instance
    {
        get { return instance ?? (instance = new T()); }
    }
}
