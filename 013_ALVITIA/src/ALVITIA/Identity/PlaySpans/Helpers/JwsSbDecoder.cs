/*
 * Reads a three-part dot-separated token into a JwsSb. It base64url-decodes the middle segment and
 * parses its UTF-8 JSON with Json.NET; the first and last segments are never read.
 */
using ALVITIA.Identity.PlaySpans.Contracts;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;

namespace ALVITIA.Identity.PlaySpans.Helpers
{
    public class JwsSbDecoder
    {
        public static JwsSb Decode(string encodedJwsSb)
        {
            var siteExpJwtTokenParts = encodedJwsSb.Split('.');
            // Any count other than exactly three segments returns null instead of throwing.
            if (siteExpJwtTokenParts.Count() != 3)
                return null;
            // Maps base64url characters back to the standard base64 alphabet.
            var body = siteExpJwtTokenParts[1].Replace('-', '+').Replace('_', '/');
            // Restores stripped padding. A 10-character body has remainder 2, so two '=' bring it
            // to 12; remainder 0 adds nothing.
            var mod4 = body.Length % 4;
            if (mod4 > 0)
            {
                body += new string('=', 4 - mod4);
            }
            // Throws FormatException if the segment is still not valid base64.
            var bytes = Convert.FromBase64String(body);
            return JsonConvert.DeserializeObject<JwsSb>(Encoding.UTF8.GetString(bytes));
        }
    }
}
