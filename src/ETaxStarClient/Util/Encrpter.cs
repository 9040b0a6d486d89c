/*
 * Hashes a string with MD5 over its bytes in the system default code page and returns the 16-byte
 * digest as 32 lowercase hex characters.
 */
using System.Text;
using System.Security.Cryptography;

namespace ETaxStarClient.Util
{
    public class Encrpter
    {
        public Encrpter()
        {
            
        }

        public string encrypt(string password)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bytValue, bytHash;
            bytValue = System.Text.Encoding.Default.GetBytes(password);
            bytHash = md5.ComputeHash(bytValue);

            string result = "";
            for (int i = 0; i < bytHash.Length; i++)
            {
                // Values below 16 give one digit, so a zero is added: 0x0a becomes "0a".
                string szHexValue = bytHash[i].ToString("x");
                if (szHexValue.Length == 1)
                    szHexValue = "0" + szHexValue;
                result += szHexValue;
            }
            return result;
        }
    }
}
