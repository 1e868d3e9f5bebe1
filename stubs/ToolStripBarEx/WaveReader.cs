// Stand-in for the ToolStripBarEx control library: the PCM WAV reader behind ToolStripBarEx.FileName.
// (It also gives the namespace ToolStripBarEx, which Program.cs names in a using directive.)
using System;
using System.IO;
using System.Text;

namespace ToolStripBarEx
{
    /// <summary>
    /// Reads an integer PCM RIFF WAV file (8 to 32 bits, any channel count and sample rate).
    /// </summary>
    public static class WaveReader
    {
        /// <summary>
        /// Returns one value per frame in -1..1 (the channels averaged) and the length in seconds.
        /// Throws InvalidDataException for anything that is not such a file.
        /// </summary>
        public static float[] Read(string path, out double seconds)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
            {
                if (Tag(r) != "RIFF") throw new InvalidDataException("not a RIFF file");
                r.ReadInt32();
                if (Tag(r) != "WAVE") throw new InvalidDataException("not a WAVE file");
                int channels = 0, rate = 0, bits = 0;
                long left = r.BaseStream.Length - r.BaseStream.Position;
                while (left >= 8)
                {
                    string id = Tag(r);
                    long size = r.ReadUInt32();
                    left -= 8;
                    if (id == "fmt ")
                    {
                        byte[] fmt = r.ReadBytes((int)size);
                        int format = BitConverter.ToUInt16(fmt, 0);
                        channels = BitConverter.ToUInt16(fmt, 2);
                        rate = BitConverter.ToInt32(fmt, 4);
                        bits = BitConverter.ToUInt16(fmt, 14);
                        if (format == 0xFFFE && size >= 26) format = BitConverter.ToUInt16(fmt, 24);
                        if (format != 1 || bits % 8 != 0 || bits < 8 || bits > 32 || channels < 1 || rate < 1)
                            throw new InvalidDataException("not integer PCM");
                        r.BaseStream.Seek(size & 1, SeekOrigin.Current);
                    }
                    else if (id == "data")
                    {
                        if (channels == 0) throw new InvalidDataException("data before fmt");
                        int frameBytes = channels * bits / 8;
                        long frames = Math.Min(size, left) / frameBytes;
                        byte[] data = r.ReadBytes((int)(frames * frameBytes));
                        float[] samples = new float[frames];
                        int pos = 0;
                        for (long i = 0; i < frames; i++)
                        {
                            float sum = 0;
                            for (int c = 0; c < channels; c++)
                            {
                                if (bits == 8) { sum += (data[pos++] - 128) / 128f; continue; }
                                int v = 0;
                                for (int k = 32 - bits; k < 32; k += 8) v |= data[pos++] << k;
                                sum += v / 2147483648f;
                            }
                            samples[i] = sum / channels;
                        }
                        seconds = (double)frames / rate;
                        return samples;
                    }
                    else
                    {
                        r.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                    }
                    left = r.BaseStream.Length - r.BaseStream.Position;
                }
                throw new InvalidDataException("no data chunk");
            }
        }

        private static string Tag(BinaryReader r)
        {
            return Encoding.ASCII.GetString(r.ReadBytes(4));
        }
    }
}
