// Stand-in of the mod loader's (BepInEx) chainloader: creates a plugin, gives it its log source
// and config file, and sends it Awake, as the loader does when the game starts.
using System.IO;
using System.Reflection;

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        /// <summary>Loads the plugin; its config is read from configDir/GUID.cfg.</summary>
        public static T LoadPlugin<T>(string configDir) where T : BaseUnityPlugin, new()
        {
            var info = typeof(T).GetCustomAttribute<BepInPlugin>();
            var plugin = new T
            {
                Logger = new Logging.ManualLogSource(info.Name),
                Config = new Configuration.ConfigFile(Path.Combine(configDir, info.GUID + ".cfg")),
            };
            plugin.SendMessage("Awake");
            return plugin;
        }
    }
}
