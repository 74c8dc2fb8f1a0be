/*
 * XXTEA-style encryption over byte arrays. The byte overloads pack data and key into little-endian
 * 32-bit words, run the word-level Encrypt or Decrypt in place, and unpack the result. Encryption
 * appends the original byte length as an extra word so that decryption can trim the padding off
 * again. A key shorter than four words is padded with zeros, and empty data is returned unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
using SLua;

public static class XXTea
{

    public static byte[] Encrypt(byte[] Data, string sKey)
    {
        if (Data.Length == 0)
        {
            return Data;
        }
        byte[] bKey = System.Text.Encoding.UTF8.GetBytes(sKey);
        // Only the data gets a length word. The whole word array comes back as bytes, so 5 input
        // bytes become 12: two data words plus the length word.
        return ToByteArray(Encrypt(ToUInt32Array(Data, true), ToUInt32Array(bKey, false)), false);
    }

    public static byte[] Encrypt(byte[] Data, byte[] Key)
    {
        if (Data.Length == 0)
        {
            return Data;
        }
        return ToByteArray(Encrypt(ToUInt32Array(Data, true), ToUInt32Array(Key, false)), false);
    }

    public static byte[] Decrypt(byte[] Data, string sKey)
    {
        if (Data.Length == 0)
        {
            return Data;
        }
        byte[] bKey = System.Text.Encoding.UTF8.GetBytes(sKey);
        // Splits the input into words with no length word added, then keeps only as many bytes as
        // the last decrypted word says.
        return ToByteArray(Decrypt(ToUInt32Array(Data, false), ToUInt32Array(bKey, false)), true);
    }

    public static byte[] Decrypt(byte[] Data, byte[] Key)
    {
        if ( Data.Length == 0 )
        {
            return Data;
        }
        return ToByteArray( Decrypt(ToUInt32Array(Data, false), ToUInt32Array(Key, false)), true );
    }

    public static uint[] Encrypt(uint[] v, uint[] k)
    {
        // Arrays with fewer than two words are returned unchanged. Otherwise the array is changed
        // in place and also returned.
        int n = v.Length - 1; if (n < 1) { return v; }
        if (k.Length < 4)
        {
            uint[] Key = new uint[4]; k.CopyTo(Key, 0); k = Key;
        }
        uint z = v[n], y = v[0], delta = 0x9E3779B9, sum = 0, e;
        // The round count is 6 + 52 / word count; for example, 3 words give 6 + 17 = 23 rounds.
        // Each round adds delta to sum and mixes every word with its neighbours and a key word
        // chosen by p and e.
        for (int q = 6 + 52 / (n + 1); q-- > 0; )
        {
            sum = sum + delta; e = sum >> 2 & 3;
            for (int p = 0; p < n; p++)
            {
                y = v[p + 1];
                z = v[p] += ((z >> 5 ^ y << 2) + (y >> 3 ^ z << 4)) ^ ((sum ^ y) + (k[p & 3 ^ e] ^ z));
            }
            y = v[0];
            z = v[n] += ((z >> 5 ^ y << 2) + (y >> 3 ^ z << 4)) ^ ((sum ^ y) + (k[n & 3 ^ e] ^ z));
        }
        return v;
    }

    public static uint[] Decrypt(uint[] v, uint[] k)
    {
        int n = v.Length - 1; if (n < 1) { return v; }
        if (k.Length < 4)
        {
            uint[] Key = new uint[4]; k.CopyTo(Key, 0); k = Key;
        }
        uint z = v[n], y = v[0], delta = 0x9E3779B9, sum, e;
        int q = 6 + 52 / (n + 1);
        // Starts sum at rounds times delta, wrapping in uint, and steps it back down to zero. This
        // undoes the rounds in reverse order, working through the words from last to first.
        for (sum = (uint)q * delta; sum != 0; sum = sum - delta)
        {
            e = sum >> 2 & 3;
            for (int p = n; p > 0; p--)
            {
                z = v[p - 1];
                y = v[p] -= ((z >> 5 ^ y << 2) + (y >> 3 ^ z << 4)) ^ ((sum ^ y) + (k[p & 3 ^ e] ^ z));
            }
            z = v[n];
            y = v[0] -= ((z >> 5 ^ y << 2) + (y >> 3 ^ z << 4)) ^ ((sum ^ y) + (k[0 & 3 ^ e] ^ z));
        }
        return v;
    }

    private static uint[] ToUInt32Array(byte[] Data, bool IncludeLength)
    {
        // The word count rounds up, so 5 bytes need 2 words. Byte i goes into word i/4 at bit
        // offset 8*(i%4), so the first byte becomes the lowest byte.
        int n = (((Data.Length & 3) == 0) ? (Data.Length >> 2) : ((Data.Length >> 2) + 1));
        uint[] Result;
        if (IncludeLength)
        {
            Result = new uint[n + 1]; Result[n] = (uint)Data.Length;
        }
        else
        {
            Result = new uint[n];
        }
        n = Data.Length;
        for (int i = 0; i < n; ++i)
        {
            Result[i >> 2] |= (uint)Data[i] << ((i & 3) << 3);
        }
        return Result;
    }
    private static byte[] ToByteArray(uint[] Data, bool IncludeLength)
    {
        int n;
        if (IncludeLength)
        {
            // With IncludeLength, the last word is read as the number of bytes to output;
            // otherwise every word gives four bytes.
            n = (int)Data[Data.Length - 1];
        }
        else
        {
            n = Data.Length << 2;
        }
        byte[] Result = new byte[n];
        for (int i = 0; i < n; ++i)
        {
            Result[i] = (byte)(Data[i >> 2] >> ((i & 3) << 3));
        }
        return Result;
    }
}
