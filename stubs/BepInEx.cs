// Stand-in for the BepInEx mod loader, the host that creates the plugin (not rebuilt here): the
// plugin's base class and the attributes it carries. The loader's part is played by example/.
using System;

namespace BepInEx
{
    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPluginAttribute : Attribute
    {
        public BepInPluginAttribute(string id, string name, string version)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependencyAttribute : Attribute
    {
        public BepInDependencyAttribute(string id)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInProcessAttribute : Attribute
    {
        public BepInProcessAttribute(string exe)
        {
        }
    }
}
