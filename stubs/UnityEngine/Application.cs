// Stand-in for the Unity engine's Application, QualitySettings and SceneManager: a scene load or a quit
// is raised as an event for the host program to act on.
using System;
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        public static event Action quitting;

        public static NetworkReachability internetReachability { get; set; } =
            NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

        public static void LoadLevel(int index)
        {
            SceneManagement.SceneManager.LoadScene(index);
        }

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    public static class QualitySettings
    {
        static int level;

        public static void SetQualityLevel(int index)
        {
            level = index;
        }

        public static int GetQualityLevel() => level;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Raised with the build index of the scene to load.
        public static event Action<int> sceneLoaded;

        public static void LoadScene(int sceneBuildIndex)
        {
            sceneLoaded?.Invoke(sceneBuildIndex);
        }
    }
}
