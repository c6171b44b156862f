/*
 * Simulates one Modbus slave as a panel of 64 coil controls and 64 register controls. setSlave has
 * to run first: it creates the controls and stores the slave address and the two start addresses.
 * Each read or write returns null for another unit address. Otherwise it maps a protocol address
 * to a slot by its offset from the start, and it builds the reply bytes. Writes only store pending
 * values and raise isChanged. CheckChanged later pushes them to the controls and clears the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ModbusTcpServer
{
    public partial class RtuSlave : UserControl
    {
        /// <summary>
        /// Set by any child coil or register whose value actually changes, and cleared by
        /// CheckChanged.
        /// </summary>
        public bool isChanged = false;

        /// <summary>
        /// Both banks hold 64 points, matching the 63 used in the range check of setSlave.
        /// </summary>
        int CoilNb
        {
            get 
            {
                return 64;
            }
        }
        
        int RegNb
        {
            get
            {
                return 64;
            }
        }
        /// <summary>
        /// Slot k of each list stands for protocol address start + k.
        /// </summary>
        List<UcCoil> CoilArray = new List<UcCoil>();
        List<UcRegister> RegArray = new List<UcRegister>();
        /// <summary>
        /// Unit address the slave answers to; it is 1 until setSlave stores another.
        /// </summary>
        byte addr = 1;
        ushort regStart;
        ushort coilStart;
        
        /// <summary>
        /// Changes only how each register shows its 16 bits; the stored values stay the same.
        /// </summary>
        public void setUnsignedMode (bool UnsignedMode)
        {
            for (int i = 0; i < RegArray.Count; i++)
            {
                RegArray[i].UnsignedMode = UnsignedMode;
            }
        }

        public RtuSlave()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each child repaints only if its own flag is set, and the slave flag is cleared
        /// afterwards.
        /// </summary>
        public void CheckChanged()
        {
            for (int i = 0; i < CoilArray.Count; i++)
            {
                CoilArray[i].CheckChanged();
            }
            for (int i = 0; i < RegArray.Count; i++)
            {
                RegArray[i].CheckChanged();
            }
            isChanged = false;
        }

        /// <summary>
        /// The controls are built before the starts are checked. On a false return they stay in
        /// place but unlabelled, and the address and starts keep their previous values.
        /// </summary>
        public bool setSlave(ushort RegStart, ushort CoilStart, byte Addr, bool UnsignedMode, TabPage tabpage)
        {
            Dock = DockStyle.Fill;
            int i;
            UcCoil Coil;
            for(i = 0; i < CoilNb; i++)
            {
                Coil = new UcCoil(tabpage, this);
                flpCoil.Controls.Add(Coil);
                CoilArray.Add(Coil);
            }
            UcRegister Reg;
            for (i = 0; i < RegNb; i++)
            {
                Reg = new UcRegister(tabpage, this);
                Reg.UnsignedMode = UnsignedMode;
                flpRegister.Controls.Add(Reg);
                RegArray.Add(Reg);
            }
            // 65535 - 63 = 65472; a higher start would label the last of the 64 points past 65535.
            if (RegStart > (65535 - 63) || CoilStart > (65535 - 63))
            {
                return false;
            }
            addr = Addr;
            regStart = RegStart;
            coilStart = CoilStart;
            for (i = 0; i < CoilArray.Count; i++)
            {
                CoilArray[i].setLabel((CoilStart + i).ToString());
            }
            for (i = 0; i < RegArray.Count; i++)
            {
                RegArray[i].setLabel((RegStart + i).ToString());
            }
            return true;
        }
        
        /// <summary>
        /// The reply is the single exception byte, e.g. { 2 } for ILLEGAL_DATA_ADDRESS, with
        /// nothing else in the array.
        /// </summary>
        public byte[] ModbusErr(byte errCode)
        {
            byte[] retbuf = new byte[1];
            retbuf[0] = errCode;  // Error code.
            return retbuf;
        }

        public byte[] readRegisters(byte Addr, ushort RegStart, int Len)
        {
            if (Addr != addr)
            {
                return null;
            }
            // At most 127 registers keep the byte count, 2 * 127 = 254, within the single count
            // byte.
            if (Len < 0 || Len > 127)
            {
                return ModbusErr((byte)Modbus_Exception_Codes.ILLEGAL_DATA_ADDRESS);
            }
            
            byte[] retbuf = new byte[Len * 2 + 1];

            for (int i = 0; i < Len; i++)
            {
                // Offsets past the bank wrap: with regStart 100, address 170 gives 70 % 64 = 6. An
                // address below the start stays negative under %, fails the test and leaves its
                // two bytes zero.
                int idx = RegStart - regStart + i;
                idx = idx % RegArray.Count;
                if (idx >= 0 && idx < RegArray.Count)
                {
                    int val = RegArray[idx].Value;
                    retbuf[i * 2 + 1] = (byte)((val >> 8) & 0xff);
                    retbuf[i * 2 + 2] = (byte)(val & 0xff);
                }
            }
            retbuf[0] = (byte)(retbuf.Length - 1);  // Total bytes to follow in packet.
            return retbuf;
        }
        public byte[] writeCoil(byte Addr, ushort CoilAddr, bool[] Value)
        {
            if (Addr != addr)
            {
                return null;
            }
            if (Value == null || Value.Length < 1)
            {
                return null;
            }
            int i;
            int idx;
            // Same wrapping as the reads. Each value goes through UcCoil.Value, which flags the
            // coil only if it differs.
            for (i = 0; i < Value.Length; i++)
            {
                idx = CoilAddr + i - coilStart;
                idx = idx % CoilArray.Count;
                if (idx >= 0 && idx < CoilArray.Count)
                {
                    CoilArray[idx].Value = Value[i];
                }
            }
            // The multiple-coil answer: function 15, the start and the quantity written.
            return new byte[] { Addr, 0x0F, (byte)(CoilAddr >> 8), (byte)CoilAddr, (byte)(Value.Length >> 8), (byte)Value.Length };
        }

        /// <summary>
        /// The reply echoes the address, function 5, the coil address in two bytes and 0xFF or 0x00
        /// for the value.
        /// </summary>
        public byte[] writeCoil(byte Addr, ushort CoilAddr, bool Value)
        {
            if (Addr != addr)
            {
                return null;
            }
            int idx = CoilAddr - coilStart;
            idx = idx % CoilArray.Count;
            if(idx >= 0 && idx < CoilArray.Count)
            {
                CoilArray[idx].Value = Value;
            }
            return new byte[] { Addr, 0x05, (byte)(CoilAddr >> 8), (byte)CoilAddr, (byte)(Value ? 0xFF : 0x00), 0xFF, 0xFF, 0xFF };
        }

        public byte[] writeRegister(byte Addr, ushort RegAddr, ushort[] Value)
        {
            if (Addr != addr)
            {
                return null;
            }
            if (Value == null || Value.Length < 1)
            {
                return null;
            }
            int i;
            int idx;
            for (i = 0; i < Value.Length; i++)
            {
                // Same offset and wrap as readRegisters. A value equal to the stored one raises no
                // change flag.
                idx = RegAddr + i - regStart;
                idx = idx % RegArray.Count;
                if(idx >= 0 && idx < RegArray.Count)
                {
                    RegArray[idx].Value = Value[i];
                }
            }
            return new byte[6];
        }

        public byte[] writeRegister(byte Addr, ushort RegAddr, ushort Value)
        {
            if (Addr != addr)
            {
                return null;
            }
            int idx = RegAddr - regStart;
            idx = idx % RegArray.Count;
            if(idx >= 0 && idx < RegArray.Count)
            {
                RegArray[idx].Value = Value;
            }
            return new byte[8];
        }

        public bool isAddr(byte Addr)
        {
            return addr == Addr;
        }

        public byte[] readCoils(byte Addr, ushort CoilStart, int Len)
        {
            if (Addr != addr)
            {
                return null;
            }
            if (Len < 0 || Len > 127)
            {
                return ModbusErr((byte)Modbus_Exception_Codes.ILLEGAL_DATA_ADDRESS);
            }
            
            // One bit per coil, rounded up to whole bytes: Len 10 gives (10 + 7) / 8 = 2 data
            // bytes, plus the count byte.
            byte[] retbuf = new byte[((Len + 7) / 8) + 1];
            // m is the bit mask and c the data byte, so coil i lands in bit i % 8 of byte 1 + i /
            // 8, lowest bit first.
            int m = 1;
            int c = 1;
            for (int i = 0; i < Len; i++)
            {
                int idx = CoilStart - coilStart + i;
                idx = idx % CoilArray.Count;
                if (idx >= 0 && idx < CoilArray.Count)
                {
                    if(CoilArray[idx].Value)
                       retbuf[c] |= (byte)m;
                }
                m <<= 1;
                // After eight coils the mask reaches 0x100, and counting moves on to the next byte
                // at bit 0.
                if (m > 0xFF)
                {
                    c++;
                    m = 1;
                }
            }

            retbuf[0] = (byte)(retbuf.Length - 1);  // Total bytes to follow in packet.
            return retbuf;
        }
    }
}
