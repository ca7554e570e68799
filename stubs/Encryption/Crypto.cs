// Stand-in for the runtime's encryption helpers, written from their callers.
// Encrypt64/Decrypt64: AES with the 128-bit key given as 32 hex digits, output as Base64.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      /// <summary>The app setting that holds the site key (32 hex digits).</summary>
      public const string SiteKeySetting = "SiteKey";

      /// <summary>Length of the check digits that the writer of an encrypted setting appends to its value.</summary>
      const int CheckSumLength = 6;

      public static int getCheckSumLength()
      {
         return CheckSumLength;
      }

      public static string GetSiteKey()
      {
         return ConfigurationManager.AppSettings[SiteKeySetting] ?? "";
      }

      /// <summary>A new random key.</summary>
      public static string GetEncryptionKey()
      {
         byte[] key = new byte[16];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes(key);
         return BitConverter.ToString(key).Replace("-", "");
      }

      static Aes Cipher(string key)
      {
         Aes aes = Aes.Create();
         byte[] k = new byte[16];
         byte[] given = KeyBytes(key);
         Array.Copy(given, k, Math.Min(given.Length, k.Length));
         aes.Key = k;
         aes.IV = new byte[16];
         aes.Mode = CipherMode.CBC;
         aes.Padding = PaddingMode.PKCS7;
         return aes;
      }

      static byte[] KeyBytes(string key)
      {
         key = (key ?? "").Trim();
         try
         {
            if (key.Length == 32)
            {
               byte[] b = new byte[16];
               for (int i = 0; i < 16; i++)
                  b[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
               return b;
            }
         }
         catch (FormatException) { }
         return Encoding.UTF8.GetBytes(key);
      }

      public static string Encrypt64(string value, string key)
      {
         using (Aes aes = Cipher(key))
         using (ICryptoTransform t = aes.CreateEncryptor())
         {
            byte[] plain = Encoding.UTF8.GetBytes((value ?? "").TrimEnd(' '));
            return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
         }
      }

      /// <summary>The plain text; "" when the value can't be decrypted with this key.</summary>
      public static string Decrypt64(string value, string key)
      {
         try
         {
            byte[] data = Convert.FromBase64String((value ?? "").Trim());
            using (Aes aes = Cipher(key))
            using (ICryptoTransform t = aes.CreateDecryptor())
               return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
         }
         catch (FormatException) { return ""; }
         catch (CryptographicException) { return ""; }
         catch (ArgumentException) { return ""; }
      }
   }
}
