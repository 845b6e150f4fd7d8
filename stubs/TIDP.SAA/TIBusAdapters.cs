// Stand-in for TI's USB adapter library and the chips on its bus: not the vendor's code.
// It simulates one adapter whose bus is described by the text file named in TIDP_SAA_BUS.
using System;
using System.Collections.Generic;
using System.IO;

namespace TIDP.SAA
{
    public class TIBusAdapters
    {
        /// <summary>
        /// Register contents of every chip that answers, by address. Writes stay here in memory.
        /// </summary>
        private readonly Dictionary<int, byte[]> chips = new Dictionary<int, byte[]>();

        public int Num_Adapters { get; private set; }

        /// <summary>
        /// Reads the bus file: one line per run of registers, "address register byte [byte ...]",
        /// all hex. Blank lines and lines starting with # are skipped. With no file, no adapter.
        /// </summary>
        public void Discover()
        {
            string path = Environment.GetEnvironmentVariable("TIDP_SAA_BUS");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return;
            }

            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#"))
                {
                    continue;
                }

                string[] fields = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int address = Convert.ToInt32(fields[0], 16), register = Convert.ToInt32(fields[1], 16);
                if (!chips.ContainsKey(address))
                {
                    chips[address] = new byte[256];
                }

                for (int i = 2; i < fields.Length; i++)
                {
                    chips[address][register + i - 2] = Convert.ToByte(fields[i], 16);
                }
            }

            Num_Adapters = 1;
        }

        public IReadBlockResult I2C_Read(int adapterNumber, int address, int command, int count)
        {
            if (!Answers(adapterNumber, address))
            {
                return new Result(false, new byte[0]);
            }

            byte[] bytes = new byte[count];
            Array.Copy(chips[address], command, bytes, 0, count);
            return new Result(true, bytes);
        }

        public IReadBlockResult I2C_Write(int adapterNumber, int address, int command, int count, byte[] data)
        {
            if (!Answers(adapterNumber, address))
            {
                return new Result(false, new byte[0]);
            }

            Array.Copy(data, 0, chips[address], command, count);
            return new Result(true, new byte[0]);
        }

        private bool Answers(int adapterNumber, int address)
        {
            return adapterNumber >= 1 && adapterNumber <= Num_Adapters && chips.ContainsKey(address);
        }

        private class Result : IReadBlockResult
        {
            public Result(bool success, byte[] bytes)
            {
                Success = success;
                Bytes = bytes;
            }

            public bool Success { get; private set; }
            public byte[] Bytes { get; private set; }
        }
    }
}
