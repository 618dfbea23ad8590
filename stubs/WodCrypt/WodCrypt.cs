// Stand-in for the WODCRYPTCOMLib COM library (not available here): the blobs and the cipher
// object the registration code calls, doing the work with .NET's own cryptography. Encrypt
// compresses the blob with zlib (when Compression says so), then encrypts it with AES-256 in CBC
// mode and PKCS7 padding under a key derived (SHA-256) from the SecretKey the caller sets; a
// random IV leads the output. Decrypt undoes that.
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace WODCRYPTCOMLib
{
    /// <summary>
    /// Only SecretKey and Compression steer the work. Mode, Padding, type, Optimized and LicenseKey
    /// are stored but never read, so the cipher is AES-256 CBC with PKCS7 whatever they hold.
    /// Decrypt takes the first 16 bytes as the IV and refuses input under 32 bytes, and it needs
    /// the same Compression setting that Encrypt used. A FileBlob reads or writes its file on every
    /// Data access.
    /// </summary>
    public enum CryptoCompression { NoCompression, ZlibCompression }
    public enum CryptoModes { ECB, CBC, CFB, OFB }
    public enum CryptoPadding { PadNone, PadPKCS7, PadZeroes }
    public enum CryptoTypes { AES128, AES192, AES256, DES, TripleDES, Blowfish }

    public interface Blob
    {
        byte[] Data { get; set; }
    }

    public class MemBlob : Blob
    {
        public byte[] Data { get; set; } = new byte[0];
        public string Text { get { return Encoding.UTF8.GetString(Data); } set { Data = Encoding.UTF8.GetBytes(value ?? ""); } }
        public void ToFile(string fileName) { File.WriteAllBytes(fileName, Data); }
    }

    public class FileBlob : Blob
    {
        public string Filename { get; set; }
        public byte[] Data { get { return File.ReadAllBytes(Filename); } set { File.WriteAllBytes(Filename, value); } }
    }

    public class wodCryptCom
    {
        public string SecretKey { get; set; } = "";
        public string LicenseKey { get; set; }
        public CryptoCompression Compression { get; set; }
        public CryptoModes Mode { get; set; } = CryptoModes.CBC;
        public CryptoPadding Padding { get; set; } = CryptoPadding.PadPKCS7;
        public CryptoTypes type { get; set; } = CryptoTypes.AES256;
        public bool Optimized { get; set; }

        Aes Cipher()
        {
            var aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (var sha = SHA256.Create()) aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(SecretKey ?? ""));
            return aes;
        }

        public void Encrypt(Blob plain, Blob cipher)
        {
            byte[] data = plain.Data;
            if (Compression == CryptoCompression.ZlibCompression) data = Zlib(data);
            using (var aes = Cipher())
            {
                aes.GenerateIV();
                using (var enc = aes.CreateEncryptor())
                {
                    byte[] body = enc.TransformFinalBlock(data, 0, data.Length);
                    var output = new byte[aes.IV.Length + body.Length];
                    Buffer.BlockCopy(aes.IV, 0, output, 0, aes.IV.Length);
                    Buffer.BlockCopy(body, 0, output, aes.IV.Length, body.Length);
                    cipher.Data = output;
                }
            }
        }

        public void Decrypt(Blob cipher, Blob plain)
        {
            byte[] input = cipher.Data;
            using (var aes = Cipher())
            {
                var iv = new byte[16];
                if (input.Length < 32) throw new CryptographicException("The data is not encrypted.");
                Buffer.BlockCopy(input, 0, iv, 0, 16);
                aes.IV = iv;
                using (var dec = aes.CreateDecryptor())
                {
                    byte[] data = dec.TransformFinalBlock(input, 16, input.Length - 16);
                    plain.Data = Compression == CryptoCompression.ZlibCompression ? Unzlib(data) : data;
                }
            }
        }

        static byte[] Zlib(byte[] data)
        {
            using (var ms = new MemoryStream())
            {
                ms.WriteByte(0x78); ms.WriteByte(0x9C);
                using (var deflate = new DeflateStream(ms, CompressionMode.Compress, true)) deflate.Write(data, 0, data.Length);
                uint adler = Adler32(data);
                ms.WriteByte((byte)(adler >> 24)); ms.WriteByte((byte)(adler >> 16)); ms.WriteByte((byte)(adler >> 8)); ms.WriteByte((byte)adler);
                return ms.ToArray();
            }
        }

        static byte[] Unzlib(byte[] data)
        {
            if (data.Length < 6 || (data[0] & 0x0F) != 8) throw new InvalidDataException("Not zlib data.");
            using (var input = new MemoryStream(data, 2, data.Length - 6))
            using (var deflate = new DeflateStream(input, CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                deflate.CopyTo(output);
                byte[] result = output.ToArray();
                uint expected = (uint)(data[data.Length - 4] << 24 | data[data.Length - 3] << 16 | data[data.Length - 2] << 8 | data[data.Length - 1]);
                if (Adler32(result) != expected) throw new InvalidDataException("zlib checksum mismatch.");
                return result;
            }
        }

        static uint Adler32(byte[] data)
        {
            uint a = 1, b = 0;
            foreach (byte x in data) { a = (a + x) % 65521; b = (b + a) % 65521; }
            return b << 16 | a;
        }
    }
}
