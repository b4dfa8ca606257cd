/*
 * Reads the claims of a compact JWS into a UserIdentity by base64url-decoding its middle section;
 * any input that fails to split, decode or deserialize, including null, yields null.
 */
using System;
using System.Linq;
using System.Text;
using ALVITIA.Wallets.WalletSDK.Models;
using Newtonsoft.Json;

namespace ALVITIA.Wallets.WalletSDK.Util
{
    public class JwsDecoder
    {
        public static UserIdentity Decode(string encodedJws)
        {
            try
            {
                var parts = encodedJws.Split('.');
                // JWS Should have 3 sections, we are only interested in the middle which is encoded
                if (parts.Count() != 3)
                {
                    return null;
                }

                var payload = parts[1];
                // Maps the URL-safe alphabet back to standard base64.
                payload = payload.Replace('-', '+').Replace('_', '/');
                // Restores stripped padding: a 22-character payload has remainder 2, so "==" is
                // added to reach 24.
                int mod4 = payload.Length % 4;
                if (mod4 > 0)
                {
                    payload += new string('=', 4 - mod4);
                }
                var json = Convert.FromBase64String(payload);
                return JsonConvert.DeserializeObject<UserIdentity>(Encoding.UTF8.GetString(json));
            }
            catch(Exception)
            {
                return null;
            }            
        }
    }
}
