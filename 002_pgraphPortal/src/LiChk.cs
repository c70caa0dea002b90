/*
 * Derives a 20-character registration code from a number and two strings by chaining SHA-1 hashes
 * of UTF-16 text. The characters of the code are drawn only from s3.
 */
namespace pgraph.Portal
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public class LiChk
    {

        // Methods
        public string GetRegCode(string s1, string s2, string s3, long z1)
        {
            long num;
            StringBuilder builder = new StringBuilder(string.Empty);
            // Appends the quotient of z1 / 13 in octal. The remainder is appended after the hash
            // below, so z1 = 100 gives "7" here and 9 later.
            builder.Append(Convert.ToString(Math.DivRem(z1, 13L, out num), 8));
            builder.Append(s2.ToUpper().Trim());
            builder.Append(this.createHashString64(builder.ToString()));
            builder.Append(num);
            builder.Append(s3);
            return this.createHashOnlySelectedChars(builder.ToString(), s3);
        }

        public string createHashString64(string origin)
        {
            byte[] hash = null;
            byte[] bytes = Encoding.Unicode.GetBytes(origin);
            SHA1Managed managed = new SHA1Managed();
            hash = managed.ComputeHash(bytes);
            return Convert.ToBase64String(hash);
        }

        private string createHashOnlySelectedChars(string origin, string selChars)
        {
            int num2 = 20;
            byte[] buffer2 = null;
            byte[] bytes = Encoding.Unicode.GetBytes(origin);
            SHA1Managed managed = new SHA1Managed();
            buffer2 = managed.ComputeHash(bytes);
            StringBuilder builder = new StringBuilder(num2);
            for (int i = 0; i < num2; i++)
            {
                // Each of the 20 SHA-1 bytes picks a character of selChars by modulo, so an empty
                // selChars throws DivideByZeroException.
                builder.Append(selChars[buffer2[i] % selChars.Length]);
            }
            return builder.ToString();
        }
    }
}
