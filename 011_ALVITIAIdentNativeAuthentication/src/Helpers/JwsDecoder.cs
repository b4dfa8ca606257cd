/*
 * Reads the identity claims from a compact token made of three dot-separated parts. It takes the
 * middle part, turns its base64url text into standard base64, decodes it to UTF-8 JSON and
 * deserializes that as a UserIdentity.
 */
using System;
using System.Text;
using System.Linq;
using Newtonsoft.Json;
using ALVITIA.Ident.Native.Authentication.Contracts;

namespace ALVITIA.Ident.Native.Authentication.Helpers
{
    public class JwsDecoder
    {
        public static IUserIdentity Decode(string encodedJws)
        {
            var jsonPartsOfJWS = encodedJws.Split('.');
            // Any other segment count, such as two or four parts, returns null instead of
            // throwing.
            if (jsonPartsOfJWS.Count() != 3)
            {
                return null;
            }

            var jsonWithMetaInfo = jsonPartsOfJWS[1].Replace('-', '+').Replace('_', '/');

            // Base64 needs a length that is a multiple of four, so a 10-character payload has
            // remainder 2 and gets two '=' appended.
            var jsonWithMetaInfoLength = jsonWithMetaInfo.Length % 4;

            if (jsonWithMetaInfoLength > 0)
            {
                jsonWithMetaInfo = jsonWithMetaInfo + new string('=', 4 - jsonWithMetaInfoLength);
            }
            var jsonWithMetaInfoInByteArray = Convert.FromBase64String(jsonWithMetaInfo);
            var jsonWithMetaInfoString = Encoding.UTF8.GetString(jsonWithMetaInfoInByteArray, 0, jsonWithMetaInfoInByteArray.Length);
            return JsonConvert.DeserializeObject<UserIdentity>(jsonWithMetaInfoString);
        }
    }
}
