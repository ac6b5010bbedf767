// Stand-in for the SA.Common plugin's singleton.
using UnityEngine;

namespace SA.Common.Pattern
{
    public static class Singleton<T> where T : MonoBehaviour, new()
    {
        public static T Instance => Object.FindObjectOfType<T>() ?? new GameObject(typeof(T).Name).AddComponent<T>();
    }
}
