/*
 * Reads an MSBuild-style asset manifest from a stream and collects the file names of its
 * EmbeddedResource entries. As a side effect, it records the asset versions parsed from those
 * names into the static fields of PokerLocalAssetVersionManager, which MinAssetVersionCheckAsync
 * later compares against server minimums. ParseManifestXMLIntoList drives the flow:
 * GetXMLFromStream loads the document, ExtractFileNameFromPath trims each Include path to its file
 * name, and ParseVersionNumber splits that name on underscores. Failures are collected rather than
 * thrown, so callers get both the names found and the exceptions met.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ALVITIA.Inf.Native.Exceptions;
using ALVITIA.Native.Api;

namespace ALVITIA.Poker.LocalLaunch
{
    public static class PokerLocalAssetManifestParser
    {
        public static IEnumerable<XElement> GetXMLFromStream(Stream xmlStream)
        {
            if (xmlStream == null)
            {
                return null;
            }
            var doc = XDocument.Load(xmlStream);
            // Only EmbeddedResource elements in the MSBuild 2003 namespace match; elements with
            // the same name but no namespace are not returned.
            var ns = (XNamespace)"http://schemas.microsoft.com/developer/msbuild/2003";
            return doc.Descendants(ns + "EmbeddedResource");
        }
        public static string ExtractFileNameFromPath(string resourcePath)
        {
            if (string.IsNullOrEmpty(resourcePath))
            {
                return null;
            }
            // On platforms whose directory separator is '/', GetFileName leaves a backslash path
            // whole, so the split on '\\' and Last still yield just the name. For example, the
            // Include path shown below gives Lobby_13.0.0-alpha-dev1-ec8c85c1.zip.
            return Path.GetFileName(resourcePath).Split('\\').Last();
        }

        /// <summary>
        /// Traced with Lobby_13.0.0-alpha-dev1-ec8c85c1.zip: the segments are Lobby and
        /// 13.0.0-alpha-dev1-ec8c85c1.zip, the text before the first '-' is 13.0.0, and
        /// LobbyVersion becomes 13.0.0. Game_2.1.0.zip would give GameClientVersion 2.1.0 through
        /// the .zip removal. A name with no underscore is ignored, and a later entry of the same
        /// type overwrites an earlier one.
        /// </summary>
        private static void ParseVersionNumber(string[] filenameSegments)
        {
            if (filenameSegments == null || !(filenameSegments.Count() > 1))
                return;

            var versionNumber = filenameSegments.Last();
            
            if (versionNumber.Contains("-"))
            {
                versionNumber = versionNumber.Split('-').First();
            }

            if(versionNumber.Contains(".zip")) { 
                versionNumber = versionNumber.Replace(".zip", "");
            }
            

            // Segment [0] is the asset type part, so these Contains checks match when that text
            // holds the word.
            if (filenameSegments[0].Contains("Lobby"))
            {
                PokerLocalAssetVersionManager.LobbyVersion = versionNumber;
            }
            else if (filenameSegments[0].Contains("Game"))
            {
                PokerLocalAssetVersionManager.GameClientVersion = versionNumber;
            }
            else if (filenameSegments[0].Contains("Slider"))
            {
                // Slider names need at least three underscore segments, and the third one is the
                // dictionary key; with fewer segments the index throws and the caller records the
                // exception.
                PokerLocalAssetVersionManager.SliderVersions[filenameSegments[2]] = versionNumber;
            }
        }

        public static ResponseWithMultipleExceptions<List<string>> ParseManifestXMLIntoList(Stream xmlStream)
        {
            List<string> filenames = new List<string>();
            List<Exception> errors = new List<Exception>();
            IEnumerable<XElement> collection = null;

            try
            {
                collection = GetXMLFromStream(xmlStream); 
            }
            catch (Exception ex)
            {
                errors.Add(ex);
                // A stream that is not well-formed XML ends here with an empty list and the load
                // exception.
                return new ResponseWithMultipleExceptions<List<string>>(filenames, errors);
            }
            
            if (collection == null)
            {
                // A null stream yields an empty list with a null error list, unlike the other
                // exits, which pass a list.
                return new ResponseWithMultipleExceptions<List<string>>(filenames, null);
            }
            
            foreach (var element in collection)
            {
                try
                {
                    if (element.Attribute("Include") != null)
                    {
                        //That's what a resource path looks like
                        //<EmbeddedResource Include="$(MSBuildThisFileDirectory)..\Development-Net-Latest\Lobby_13.0.0-alpha-dev1-ec8c85c1.zip" />
                        var item = ExtractFileNameFromPath(element.Attribute("Include")?.Value);
                    
                        // An empty Include value makes item null, so this Split throws; the catch
                        // below records it and the loop moves on to the next element.
                        var filenameSegments = item.Split('_');
                        if(filenameSegments == null || filenameSegments.Length == 0)
                            continue;
                      
                        ParseVersionNumber(filenameSegments);
                        
                        if (!string.IsNullOrEmpty(item))
                        {
                            filenames.Add(item);
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Per-element failures are collected so that one bad entry does not stop the
                    // rest from being listed.
                    errors.Add(ex);
                }
            }
            
            return new ResponseWithMultipleExceptions<List<string>>(filenames, errors);;
        }
    }
}
