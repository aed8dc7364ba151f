/*
 * Routes each CPU access to the 64K space by the address's DeviceMap entry. MapDevice marks a
 * board's range, so loads, stores and peeks there go to that board's Read, Write and Peek with the
 * full address. Every other address is served from MemorySpace. Words are two byte accesses, high
 * byte first.
 */
using System;

namespace SelbeRen
{
    /// <summary>
    /// The 64K address space. DeviceMap runs beside MemorySpace: 0 is RAM, 1 is ROM (writes are
    /// ignored) and 2 an address a board answers, through Devices.
    /// </summary>
    public class Memory
    {
        public const byte RAM = 0;
        public const byte ROM = 1;
        public const byte DEVICE = 2;

        public byte[] MemorySpace = new byte[0x10000];
        public byte[] DeviceMap = new byte[0x10000];
        public IODevice[] Devices = new IODevice[0x10000];

        /// <summary>
        /// Claims baseAddress up to baseAddress+numberOfBytes-1, cut off at 0xFFFF; base 0xE000
        /// with 4 bytes takes E000-E003. A later board mapped over the same addresses replaces the
        /// earlier one.
        /// </summary>
        public void MapDevice(IODevice device, ushort baseAddress, int numberOfBytes)
        {
            for (int address = baseAddress; address < baseAddress + numberOfBytes && address < 0x10000; address++)
            {
                Devices[address] = device;
                DeviceMap[address] = DEVICE;
            }
        }

        public byte LoadMemoryByte(ushort address)
        {
            if (DeviceMap[address] == DEVICE)
            {
                return Devices[address].Read(address);
            }
            return MemorySpace[address];
        }

        /// <summary>
        /// ROM has no case, so a store to ROM changes nothing.
        /// </summary>
        public void StoreMemoryByte(ushort address, byte value)
        {
            switch (DeviceMap[address])
            {
                case RAM:
                    MemorySpace[address] = value;
                    break;
                case DEVICE:
                    Devices[address].Write(address, value);
                    break;
            }
        }

        public byte PeekMemoryByte(ushort address)
        {
            if (DeviceMap[address] == DEVICE)
            {
                return Devices[address].Peek(address);
            }
            return MemorySpace[address];
        }

        /// <summary>
        /// Big-endian: the byte at address is the high one. The second address wraps, so a word at
        /// 0xFFFF takes its low byte from 0x0000. A board sees its two reads in order, high then
        /// low.
        /// </summary>
        public ushort LoadMemoryWord(ushort address)
        {
            return (ushort)((LoadMemoryByte(address) << 8) | LoadMemoryByte((ushort)(address + 1)));
        }

        public void StoreMemoryWord(ushort address, ushort value)
        {
            StoreMemoryByte(address, (byte)(value >> 8));
            StoreMemoryByte((ushort)(address + 1), (byte)value);
        }
    }
}
