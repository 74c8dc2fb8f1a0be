// Plain stand-in of LZ4ps (the LZ4 block codec carried as source): Decode32 hands on to K4os.Compression.LZ4.
using System;

namespace LZ4ps
{
    public static class LZ4Codec
    {
        /// <summary>
        /// Decodes one raw LZ4 block; an outputLength below 0 means the rest of output. Throws when
        /// the block is broken, does not fit, or (knownOutputLength) has another length.
        /// </summary>
        public static int Decode32(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength, bool knownOutputLength)
        {
            if (outputLength < 0) outputLength = output.Length - outputOffset;
            int length = K4os.Compression.LZ4.LZ4Codec.Decode(input, inputOffset, inputLength, output, outputOffset, outputLength);
            if (length < 0 || knownOutputLength && length != outputLength)
                throw new ArgumentException("LZ4 block is corrupted, or invalid length has been given.");
            return length;
        }
    }
}
