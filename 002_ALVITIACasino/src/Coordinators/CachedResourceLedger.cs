using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ALVITIA.Casino.Coordinators
{
// Ledger of cached up games.
public class CachedResourceLedger 
{
    // Time that will be updated whenever we access the specified game.
    public class ResourceInfo
    {
        public string resourceName { get; set; }
        public DateTime lastAccessTime { get; set; }
        public UInt64 sizeOfResource { get; set; }
        public ResourceInfo(string _resourceName, DateTime _lastAccessTime, UInt64 _sizeOfResource)
        {
            resourceName = _resourceName;
            lastAccessTime = _lastAccessTime;
            sizeOfResource = _sizeOfResource;
        }
    }
    // Total size of cached up games.
    public UInt64 sizeOfDir;
    // Dictionary containing game name as key and time we played the game.
    public Dictionary<string, ResourceInfo> resourceDict = new Dictionary<string, ResourceInfo>();
    
    // Sorted List containg list of games we played, in order of least recently played.
    public List<string> resourceList = new List<string>();

    public CachedResourceLedger()
    {

    }

    // Will generate a CachedResourceLedger on first creation from the cache directory.
    public CachedResourceLedger(string _resourceDirectory)
    {
        // Only .zip files count, and they are keyed by name without extension; other files in the
        // directory are ignored.
        IEnumerable<string> zipFiles = Directory.GetFiles(_resourceDirectory, "*.zip").Select(Path.GetFileNameWithoutExtension);
        sizeOfDir = 0;
        foreach (string resource in zipFiles)
        {
            string resourcePath = Path.Combine(_resourceDirectory, resource + ".zip");
            // Initial order comes from file-system access times, so it is only as accurate as the
            // OS records them.
            DateTime resourceLastTime = File.GetLastAccessTime(resourcePath);
            UInt64 resourceSize = (UInt64)new FileInfo(resourcePath).Length;
            resourceDict.Add(resource, new ResourceInfo(resource, resourceLastTime, resourceSize));
            sizeOfDir += resourceSize;
        }
        // Index 0 is the least recently used entry.
        resourceList = resourceDict.Values.OrderBy(info => info.lastAccessTime).Select(info => info.resourceName).ToList();
    } 
    
    /// <summary>
    /// A name that already exists replaces its dictionary entry, moves to the end of the list
    /// and has its old size replaced by the new one.
    /// </summary>
    public void AddCachedGame(string _resourceName, DateTime _gameLaunchTime, UInt64 _sizeOfResource)
    {
        ResourceInfo _old;
        if (resourceDict.TryGetValue(_resourceName, out _old))
        {
            resourceList.Remove(_resourceName);
            sizeOfDir -= _old.sizeOfResource;
        }
        resourceDict[_resourceName] = new ResourceInfo(_resourceName, _gameLaunchTime, _sizeOfResource);
        resourceList.Add(_resourceName);
        sizeOfDir += _sizeOfResource;
    }

    /// <summary>
    /// Moving the entry to the end of the list keeps it last in eviction order; unknown names
    /// return false and change nothing.
    /// </summary>
    public bool UpdateLastPlayedGame(string _resourceName, DateTime _gameLaunchTime)
    {
        if (resourceDict.ContainsKey(_resourceName))
        {
            resourceDict[_resourceName].lastAccessTime = _gameLaunchTime;
            resourceList.Remove(_resourceName);
            resourceList.Add(_resourceName);
            return true;
        }
        return false;
    }

    // Removes the least recently played game from the list.
    public ResourceInfo RemoveOldest()
    {
        // Returns null when empty, so eviction loops must stop on null.
        if (resourceList.Count() > 0)
        {
            ResourceInfo _info = resourceDict[resourceList[0]];
            resourceList.RemoveAt(0);
            resourceDict.Remove(_info.resourceName);
            sizeOfDir -= _info.sizeOfResource;
            return _info;
        }
        return null; 
    }
}
}
