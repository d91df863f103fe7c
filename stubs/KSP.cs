// Stands in for KSP and Unity, which no registry serves.
using System;
using System.Collections.Generic;
using System.Globalization;

public class GameDatabase : List<ConfigNode>
{
    public static GameDatabase Instance;

    public ConfigNode[] GetConfigNodes(string typeName)
    {
        return FindAll(node => node.name == typeName).ToArray();
    }
}

public class ConfigNode : Dictionary<string, string>
{
    public string name;

    public bool TryGetValue<T>(string key, ref T value)
    {
        try
        {
            value = (T)Convert.ChangeType(this[key], typeof(T), CultureInfo.InvariantCulture);
            return true;
        }
        catch
        {
            return false;
        }
    }
}

public class KSPAddon : Attribute
{
    public enum Startup
    {
        MainMenu
    }

    /// <summary>
    /// Arguments are ignored here, whereas KSP uses them to create the addon, so callers here must
    /// invoke Start themselves.
    /// </summary>
    public KSPAddon(Startup startup, bool once)
    {
    }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
