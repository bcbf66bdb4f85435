/*
 * Lazily decrypts an embedded manifest resource with AES-CBC into a cached byte table and caches
 * the UTF-8 bytes of the assembly's display name. The method then reads a four-byte integer from
 * the table at position c, uses it as an index into the name bytes, and reports whether that byte
 * equals 128.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace OFPHANCAGLMHOFIHONKCFGEKFOLEGPBCBDHB
{
  internal partial class ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool HBJFKINCBHHMHFBCEHNPDEHGNIIMOFGLNGBK(int c)
    {
      // An empty table means it is not loaded yet, so decryption runs on the first call; an empty
      // decrypted result would repeat it on every call.
      if (OffsetTable.Length == 0)
      {
        Assembly assembly = typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly;
        BinaryReader reader = new BinaryReader(assembly.GetManifestResourceStream("7151907e-7f34-49dc-868a-44b25665a5c1"));
        reader.BaseStream.Position = 0L;
        byte[] encrypted = reader.ReadBytes((int)reader.BaseStream.Length);

        // Placeholder key material.
        byte[] key = new byte[32];
        byte[] iv = new byte[16];

        // Odd IV positions take the first eight token bytes and even positions stay as allocated;
        // without a token the IV is left untouched.
        byte[] token = assembly.GetName().GetPublicKeyToken();
        if (token != null && token.Length > 0)
        {
          iv[1] = token[0];
          iv[3] = token[1];
          iv[5] = token[2];
          iv[7] = token[3];
          iv[9] = token[4];
          iv[11] = token[5];
          iv[13] = token[6];
          iv[15] = token[7];
        }

        SymmetricAlgorithm algorithm = Aes.Create();
        algorithm.Mode = CipherMode.CBC;
        ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv);
        MemoryStream output = new MemoryStream();
        CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write);
        cryptoStream.Write(encrypted, 0, encrypted.Length);
        // Decryption errors here are not caught and leave the method.
        cryptoStream.FlushFinalBlock();
        OffsetTable = output.ToArray();
        output.Close();
        cryptoStream.Close();
        reader.Close();
      }

      if (AssemblyNameBytes.Length == 0)
      {
        AssemblyNameBytes = Encoding.UTF8.GetBytes(typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly.GetName().ToString());
      }

      // Example: with c = 4 and table bytes 4..7 equal to 10 00 00 00 on a little-endian machine,
      // offset is 16; a read past the table leaves offset at 0.
      int offset = 0;
      try
      {
        byte[] indexBytes = new byte[4];
        indexBytes[0] = OffsetTable[c];
        indexBytes[1] = OffsetTable[c + 1];
        indexBytes[2] = OffsetTable[c + 2];
        indexBytes[3] = OffsetTable[c + 3];
        offset = BitConverter.ToInt32(indexBytes, 0);
      }
      catch
      {
      }

      try
      {
        // A negative or too-large offset throws, is caught, and yields false.
        if (AssemblyNameBytes[offset] == 128)
        {
          return true;
        }
      }
      catch
      {
      }
      return false;
    }

    internal static byte[] OffsetTable = new byte[0];

    internal static byte[] AssemblyNameBytes = new byte[0];
  }
}
