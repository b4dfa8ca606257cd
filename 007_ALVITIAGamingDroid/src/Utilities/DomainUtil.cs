/*
 * Splits a URL into a host part and its path pieces in three ways: rebuilding one path string from
 * a parsed Uri, listing bare segment names with the host only, or cutting on single slashes with a
 * regex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ALVITIA.Gaming.Droid.Utilities
{
    public class DomainUtil
    {
        public static Tuple<String, List<String>> SplitHost(String host)
        {
            Uri uri = new Uri(host);
            String baseUrl = uri.GetLeftPart(UriPartial.Authority), extraUrl = "/";
            List<string> segments = uri.Segments.ToList();

            // Starts at 1 because Segments[0] is the root "/", which extraUrl already holds.
            for (int i = 1; i < segments.Count; i++)
            {
                extraUrl = extraUrl.ConcatToUrlPath(segments[i]);
            }

            return Tuple.Create<string, List<string>>(baseUrl, new List<string> { extraUrl });
        }

        public static Tuple<string, List<string>> SplitHost(Uri host)
        {
            List<string> baseHost = host.Segments.Select(s => s.Replace("/", String.Empty))
                                                 .Where(s => !string.IsNullOrWhiteSpace(s))
                                                 .ToList();

            return Tuple.Create<string, List<string>>(host.Host, baseHost);
        }

        public static Tuple<String, List<String>> SplitHostBySlash(String host)
        {
            Regex regex = new Regex(@"(?<!/)/(?!/)");
            List<String> hostList = regex.Split(host).ToList();

            String firstPart = "";
            List<String> sencodPart = new List<String>();
            if (hostList.Count > 0)
            {
                firstPart = hostList[0];
                if (hostList.Count > 1)
                {
                    for (int i = 1; i < hostList.Count; i++)
                    {
                        sencodPart.Add(hostList[i]);
                    }
                }
            }

            return new Tuple<String, List<String>>(firstPart, sencodPart);
        }
    }
}
