/*
 * Mints hashcash-style proof-of-work stamps. Mint builds a header from a fixed version tag, the
 * difficulty, the current UTC time, the resource and a random 16-character salt from Salt. It then
 * appends an increasing hex counter until GetStringFromHash shows that the SHA-256 of the whole
 * stamp starts with enough zero digits. The loop has no upper bound, so higher difficulty means
 * more hashing before a stamp is returned.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ALVITIA.Ident.Native.Authentication.Utilities.Hashcash
{
    class HashcashGenerator
    {
        const string hashcashVersion = "sha256";
        const string additionalInfo = "";
        const string dateFormat = "yyMMddHHmmss";
        const string allowedCharacters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+/=0123456789";
        const int saltCharacters = 16;

        internal string Mint(string resource, int difficulty)
        {
            var date = DateTime.UtcNow.ToString(dateFormat);
            var salt = Salt();
            var unhashedString = $"{hashcashVersion}:{difficulty}:{date}:{resource}:{additionalInfo}:{salt}";
            int counter = 0;
            // Difficulty is counted in bits but tested in hex digits of four bits each, rounded
            // up. Difficulty 10 gives 10/4.0 = 2.5, so 3 leading zeros are required, which is 12
            // zero bits.
            var difficultyInChars = (int)Math.Ceiling(difficulty/4.0);
            var startString = new string('0', difficultyInChars);
            while (true)
            {
                // The counter is uppercase hex without padding, so 255 becomes "FF". The returned
                // stamp is exactly the text that was hashed.
                var counterInHex = counter.ToString("X");
                var stamp = unhashedString + ":" + counterInHex;
                SHA256 sha256 = SHA256.Create();
                byte[] stampBytes = Encoding.UTF8.GetBytes(stamp);
                if (GetStringFromHash(sha256.ComputeHash(stampBytes)).StartsWith(startString, StringComparison.Ordinal))
                {
                    return unhashedString + ":" + counterInHex;
                }
                counter++;
            }
        }

        string Salt()
        {
            string returnString = "";
            Random random = new Random();
            for (int i = 1; i <= saltCharacters; i++)
            {
                // Next's upper bound is exclusive, so every allowed character can be picked.
                int k = random.Next(0, allowedCharacters.Length);
                returnString += allowedCharacters[k].ToString();
            }
            return returnString;
        }

        static string GetStringFromHash(byte[] hash)
        {
            var result = new StringBuilder();
            for (var i = 0; i < hash.Length; i++)
            {
                result.Append(hash[i].ToString("X2"));
            }
            return result.ToString();
        }
    }
}
