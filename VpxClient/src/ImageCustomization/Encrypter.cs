using System;
using System.Security.Cryptography;
using System.Text;

namespace CryptoSupport
{
   /// <summary>
   /// Encrypts the passwords of a customization spec with the server's public key, so that only
   /// the server can read them. The key is the RSA public key as DER: an RSAPublicKey
   /// (SEQUENCE of modulus and exponent), or a SubjectPublicKeyInfo that holds one. The result is
   /// the RSA (PKCS#1 v1.5) encryption of the UTF-8 text, in Base64.
   /// </summary>
   public class Encrypter
   {
      public static string Encrypt(byte[] publicKey, string plainText)
      {
         RSAParameters parameters = ReadPublicKey(publicKey);
         using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
         {
            rsa.ImportParameters(parameters);
            byte[] cipher = rsa.Encrypt(Encoding.UTF8.GetBytes(plainText), false);
            return Convert.ToBase64String(cipher);
         }
      }

      private static RSAParameters ReadPublicKey(byte[] der)
      {
         int pos = 0;
         int end = ReadHeader(der, ref pos, 0x30);
         // A SubjectPublicKeyInfo starts with the algorithm SEQUENCE; the key follows in a BIT
         // STRING whose first byte counts the unused bits.
         if (pos < end && der[pos] == 0x30)
         {
            int algEnd = ReadHeader(der, ref pos, 0x30);
            pos = algEnd;
            ReadHeader(der, ref pos, 0x03);
            pos++;
            ReadHeader(der, ref pos, 0x30);
         }
         RSAParameters parameters = new RSAParameters();
         parameters.Modulus = ReadUnsignedInteger(der, ref pos);
         parameters.Exponent = ReadUnsignedInteger(der, ref pos);
         return parameters;
      }

      /// <summary>
      /// Reads a tag and length at pos, leaves pos at the contents and returns where they end.
      /// </summary>
      private static int ReadHeader(byte[] der, ref int pos, byte tag)
      {
         if (pos >= der.Length || der[pos] != tag)
         {
            throw new CryptographicException("The public key is not in the expected format.");
         }
         pos++;
         int length = der[pos++];
         if ((length & 0x80) != 0)
         {
            int count = length & 0x7f;
            length = 0;
            for (int i = 0; i < count; i++)
            {
               length = (length << 8) | der[pos++];
            }
         }
         if (pos + length > der.Length)
         {
            throw new CryptographicException("The public key is not in the expected format.");
         }
         return pos + length;
      }

      private static byte[] ReadUnsignedInteger(byte[] der, ref int pos)
      {
         int end = ReadHeader(der, ref pos, 0x02);
         // A leading zero only keeps the number positive.
         while (pos < end - 1 && der[pos] == 0)
         {
            pos++;
         }
         byte[] value = new byte[end - pos];
         Array.Copy(der, pos, value, 0, value.Length);
         pos = end;
         return value;
      }
   }
}
