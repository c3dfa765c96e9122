/*
 * Reads a framed stream made of two flag bytes, a length-prefixed header XOR-masked with the 4
 * bytes that follow it, and then the payload. The unmasked header supplies the AES IV and key, and
 * the flags choose whether the payload is decrypted, passed to o.a, both, or copied as is into a
 * rewound MemoryStream.
 */
using System.Security.Cryptography;
using System.IO;

internal class AesStreamDecoder
{
    public AesStreamDecoder() { }

    public static MemoryStream DecryptStream(Stream input)
    {
        MemoryStream memoryStream = null;
        BinaryReader binaryReader = new BinaryReader(input);
        Aes aes = Aes.Create();
        bool encrypted = binaryReader.ReadBoolean();
        bool compressed = binaryReader.ReadBoolean();
        // ReadUInt16 is little-endian, so the bytes 0x10 0x00 give a 16-byte header.
        int headerLength = binaryReader.ReadUInt16();
        byte[] header = new byte[headerLength];
        binaryReader.Read(header, 0, headerLength);
        byte[] headerMask = new byte[4];
        binaryReader.Read(headerMask, 0, 4);

        for (int index = 0; index < headerLength; index++)
        {
            // The mask repeats every four bytes, so header byte 5 uses mask byte 1.
            header[index] = (byte)(header[index] ^ headerMask[index % 4]);
        }

        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        // The string and flag here are read only to skip past them.
        headerReader.ReadString();
        headerReader.ReadBoolean();
        int ivLength = headerReader.ReadByte();
        byte[] iv = new byte[ivLength];
        headerReader.Read(iv, 0, ivLength);
        aes.IV = iv;
        int keyLength = headerReader.ReadByte();
        byte[] key = new byte[keyLength];
        headerReader.Read(key, 0, keyLength);
        // The key is set even for unencrypted payloads, so the header must always hold a valid AES
        // key size.
        aes.Key = key;

        memoryStream = new MemoryStream();

        if (encrypted)
        {
            // Decryption starts at input's current position, just past the mask.
            using (CryptoStream cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (compressed)
                {
                    global::o.a(cryptoStream, memoryStream);
                }
                else
                {
                    CopyStream(cryptoStream, memoryStream);
                }
            }
        }
        else if (compressed)
        {
            global::o.a(input, memoryStream);
        }
        else
        {
            CopyStream(input, memoryStream);
        }

        memoryStream.Position = 0L;
        return memoryStream;
    }

    private static void CopyStream(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        int count;
        // Read returns 0 only at the end of the stream, which ends the loop.
        while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, count);
        }
    }
}
