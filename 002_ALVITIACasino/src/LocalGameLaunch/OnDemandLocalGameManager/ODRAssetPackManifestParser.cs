/*
 * Reads a manifest XML stream of BundleResource entries and turns it into a map from resource tag
 * to either a version string or the raw file name. ParseManifestXMLIntoDictionary runs the other
 * helpers in order: it loads the XML, takes the file name from each Include attribute, strips a
 * provider key prefix, splits on underscores to take the last segment as the version, then splits
 * the entry's first child value on commas into tags. Entries that fail any step are skipped; a
 * stream that cannot be loaded yields null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{

    public static class ODRAssetPackManifestParser
    {
        /// <summary>
        /// Reads stream (pck) into Xml
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<XElement> GetXMLFromStream(Stream xmlStream)
        {
            if (xmlStream == null)
            {
                return null;
            }
            // Rewinds a stream that has already been read so XDocument.Load starts at the
            // beginning. Setting the position needs a seekable stream.
            if (xmlStream.Position > 0)
            {
                xmlStream.Position = 0;
            }
            var doc = XDocument.Load(xmlStream);
            // BundleResource elements are matched only within the MSBuild project namespace.
            XNamespace ns = "http://schemas.microsoft.com/developer/msbuild/2003";
            return doc.Descendants(ns + "BundleResource");
        }

        /// <summary>
        /// Extracts asset pack file name from path on disk
        /// </summary>
        /// <param name="resourcePath"></param>
        /// <returns></returns>
        public static string ExtractFileNameFromPath(string resourcePath)
        {
            if (string.IsNullOrEmpty(resourcePath))
            {
                return null;
            }
            // The extension is stripped first, then the last backslash segment is returned if a
            // backslash remains. Otherwise the plain name is returned, so C:\packs\Prov_Game_2.pck
            // gives Prov_Game_2.
            var filename = Path.GetFileNameWithoutExtension(resourcePath).Split('\\');
            if (filename == null || filename.Count() < 2)
            {
                return Path.GetFileNameWithoutExtension(resourcePath);
            }
            return filename.Last();
        }

        /// <summary>
        /// Removes every occurrence of the first matching key followed by an underscore, so key
        /// Prov on Prov_Game_2 gives Game_2. When no key matches, the name is returned as is with
        /// false, and the caller skips the entry. A null or empty key list also gives false.
        /// </summary>
        public static bool TryParseOutProviderName(ICollection<string> providerKeys, string filename, out string updatedFileName)
        {
            if (providerKeys == null || providerKeys.Count == 0)
            {
                updatedFileName = string.Empty;
                return false;
            }
            foreach (var key in providerKeys)
            {
                var keyAppend = key + "_";
                if (filename.Contains(keyAppend))
                {
                    updatedFileName = filename.Replace(keyAppend, "");
                    return true;
                }
            }
            updatedFileName = filename;
            return false;

        }

        /// <summary>
        /// Parses ODR version number from filename
        /// </summary>
        /// <param name="filenameSegments"></param>
        /// <returns></returns>
        public static string ParseVersionNumber(string[] filenameSegments)
        {
            // A single segment has no version, so Game gives an empty string, while Game_2 and
            // Game_a_2 both give 2.
            if (filenameSegments != null && filenameSegments.Count() > 1)
            {
                return filenameSegments.Last();
            }
            return string.Empty;
        }
        /// <summary>
        /// Trims and seperates on commas, Returns resource tag string to an array
        /// </summary>
        /// <returns></returns>
        public static bool TryParseResourceTagString(IEnumerable<XElement> resourceDescendants, out string[] resourceTagList)
        {
            if (resourceDescendants == null || resourceDescendants.Count() < 1)
            {
                resourceTagList = null;
                return false;
            }
            // Only the first descendant's text is used, so " 7 , 8 " gives the tags 7 and 8.
            var resourceTagString = resourceDescendants.First().Value;
            resourceTagList = Array.ConvertAll(resourceTagString.Split(','), x => x.Trim());
            return true;
        }

        /// <summary>
        /// Parses cpk or pck manifest xml file into dictionary<gameid,version>
        /// </summary>
        /// <param name="xmlStream"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ParseManifestXMLIntoDictionary(Stream xmlStream, ICollection<string> providerKeys, bool getResourceName = false)
        {
            var dict = new Dictionary<string, string>();

            IEnumerable<XElement> descendants = null;
            try
            {
                descendants = GetXMLFromStream(xmlStream);
            }
            catch (Exception)
            {
                // A stream that fails to load gives null, not an empty map.
                return null;
            }
            if (descendants == null)
            {
                return null;
            }

            foreach (var resource in descendants)
            {
                try
                {
                    if (resource.Attribute("Include") == null)
                    {
                        continue;
                    }
                    var filename = ExtractFileNameFromPath(resource.Attribute("Include").Value);
                    var unparsedFilename = filename;
                    if (string.IsNullOrEmpty(filename))
                    {
                        continue;
                    }
                    // Here we check filename for provider keys _ , this check is needed to allow proper lookups on twin updates ( when CasinoHub Games are removed from the list first we must download the broken version of the game CasinoHub_gameid_version )  before  We attempt to update it ( CasinoHub_gameid_version ) to new version
                    if (!TryParseOutProviderName(providerKeys, filename, out filename))
                    {
                        continue;
                    }
                    // Prov_Game_2 with key Prov leaves Game_2, which splits into Game and 2,
                    // giving version 2.
                    var segments = filename.Split('_');
                    if (segments == null || segments.Length == 0)
                    {
                        continue;
                    }
                    var version = ParseVersionNumber(segments);
                    if (!TryParseResourceTagString(resource.Descendants(), out string[] resourceTags))
                    {
                        continue;
                    }
                    // getResourceName picks the value stored for each tag: the version by default,
                    // or the file name from before the provider key was removed. The first entry
                    // to claim a tag keeps it, and later duplicates are ignored.
                    if (!getResourceName)
                        foreach (var resourceTag in resourceTags)
                        {
                            if (!dict.ContainsKey(resourceTag))
                            {
                                dict.Add(resourceTag, version);
                            }
                        }
                    else
                        foreach (var resourceTag in resourceTags)
                        {
                            if (!dict.ContainsKey(resourceTag))
                            {
                                dict.Add(resourceTag, unparsedFilename);
                            }
                        }
                }
                catch (Exception)
                {
                    // An exception from one entry skips only that entry.
                    continue;
                }
            }
            return dict;
        }
    }
}
