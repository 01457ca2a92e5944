/*
 * Builds a six-character random string from a 63-symbol alphabet of digits, lowercase letters,
 * underscore and uppercase letters, picking each symbol with a cryptographic random generator.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GuiGuMemHack
{
    public class PasswordBuildHepler
    {
        public static string build()
        {
            string word = "";
            for (char c = '0'; c <= '9'; c++)
            {
                word += c;
            }
            for (char c = 'a'; c <= 'z'; c++)
            {
                word += c;
            }
            word += "_";
            for (char c = 'A'; c <= 'Z'; c++)
            {
                word += c;
            }
            string result = "";
            using (RandomNumberGenerator r = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < 6;i++)
                {
                    r.GetBytes(buffer);
                    // Each pick takes a random 32-bit value modulo 63, giving an index from 0 to
                    // 62; for example 130 % 63 = 4 selects '4'.
                    result += word[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)word.Length)];
                }
            }
            return result;
        }
    }
}
