/*
 * Provides the encryption helpers: reading a WorkstationKey from raw bytes, RSA decryption with an
 * embedded private key, an MD5 hex hash, and password-based Rijndael encryption. The Rijndael
 * Encrypt and Decrypt pairs share one key derivation, so they round-trip.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Renvolix.Monitoring.Core
{
    public class Crypt
    {
        public static WorkstationKey RawDeserializeEx(byte[] rawdatas)
        {
            MemoryStream ms = new MemoryStream(rawdatas, false);
            BinaryReader r = new BinaryReader(ms);
            // Fields are read in a fixed order: 16 bytes of Guid, a 4-byte unsigned count, an
            // 8-byte tick count for the DateTime, then a length-prefixed string; shorter input
            // throws EndOfStreamException.
            return new WorkstationKey() 
            { 
                KeyId = new Guid( r.ReadBytes(16)),
                MaxWorkstation = r.ReadUInt32(),
                ExpirationDate = new DateTime(r.ReadInt64()),
                ProcessorId = r.ReadString()
            };            
        }
        public static byte[] RSADecrypt(string DataToDecrypt)
        {
            return RSADecrypt(Convert.FromBase64String(DataToDecrypt));
        }
        public static byte[] RSADecrypt(byte[] DataToDecrypt)
        {
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            string xmlPrivateKey = "<RSAKeyValue><Modulus>MODULUS_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent><P>P_PLACEHOLDER</P><Q>Q_PLACEHOLDER</Q><DP>DP_PLACEHOLDER</DP><DQ>DQ_PLACEHOLDER</DQ><InverseQ>INVERSEQ_PLACEHOLDER</InverseQ><D>D_PLACEHOLDER</D></RSAKeyValue>";
            RSA.FromXmlString(xmlPrivateKey);
            // false selects PKCS#1 v1.5 padding rather than OAEP, so the data must have been
            // encrypted the same way with the matching public key.
            return RSA.Decrypt(DataToDecrypt, false);
        }
        public static string HashString(string value)
        {
            MD5CryptoServiceProvider md5CSP = new MD5CryptoServiceProvider();
            // Non-ASCII characters become '?' before hashing, so strings that differ only in such
            // characters hash alike; the result is always 32 lowercase hex characters.
            byte[] byteArray = md5CSP.ComputeHash(Encoding.ASCII.GetBytes(value));
            // format each byte as a hexadecimal string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i++)
                sb.Append(byteArray[i].ToString("x2"));

            return sb.ToString();
        }
        public static byte[] Encrypt(byte[] data, string password)
        {
            SymmetricAlgorithm a = Rijndael.Create();
            // PasswordDeriveBytes with no salt gives the same 16-byte key for the same password,
            // which InternalDecrypt relies on to reverse this.
            ICryptoTransform encryptor = a.CreateEncryptor((new PasswordDeriveBytes(password, null)).GetBytes(16), new byte[16]);
            MemoryStream m = new MemoryStream();
            CryptoStream c = new CryptoStream(m, encryptor, CryptoStreamMode.Write);
            c.Write(data, 0, data.Length);            
            c.FlushFinalBlock();
            return m.ToArray();
        }
        public static string Encrypt(string data, string password)
        {
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(data), password));                        
        }
        public static byte[] Decrypt(byte[] data, string password)
        {
            BinaryReader r = new BinaryReader(InternalDecrypt(data, password));
            MemoryStream ms = new MemoryStream();
            r.BaseStream.CopyTo(ms);
            return ms.ToArray();
        }
        public static string Decrypt(string data, string password)
        {
            // This expects Base64 text as produced by Encrypt(string); the reader decodes the
            // plaintext as UTF-8 by default, matching the encoding used there.
            CryptoStream c = InternalDecrypt(Convert.FromBase64String(data), password);
            StreamReader r = new StreamReader(c);
            return r.ReadToEnd();
        }
        private static CryptoStream InternalDecrypt(byte[] data, string password)
        {
            SymmetricAlgorithm a = Rijndael.Create();
            ICryptoTransform encryptor = a.CreateDecryptor((new PasswordDeriveBytes(password, null)).GetBytes(16), new byte[16]);
            MemoryStream m = new MemoryStream(data);
            CryptoStream c = new CryptoStream(m, encryptor, CryptoStreamMode.Read);
            return c;
        }
    }
}
