using System;
using System.Collections.Generic;

namespace ModbusTcpServer
{
    /// <summary>
    /// Turns one request frame into its answer frame, served by the station the frame names.
    /// TCP framing: MBAP header (transaction, protocol, length, unit id), then the PDU.
    /// RTU framing: station address, PDU, then CRC-16 low byte first.
    /// </summary>
    public class ModbusData
    {
        List<RtuSlave> slaves;
        bool rtuMode;

        public ModbusData(List<RtuSlave> Slaves, bool RtuMode)
        {
            slaves = Slaves;
            rtuMode = RtuMode;
        }

        /// <summary>
        /// Returns the answer frame, or null when the frame gets no answer (no such station, or
        /// an RTU frame whose CRC does not match).
        /// </summary>
        public byte[] getResponse(byte[] frame)
        {
            int len = frame.Length;
            if (rtuMode && (len < 4 || CRC16(frame, len - 2) != (frame[len - 2] | frame[len - 1] << 8)))
            {
                return null;
            }
            // The PDU follows the station address (RTU) or the 7-byte MBAP header, whose last
            // byte is the unit id (TCP).
            int p = rtuMode ? 1 : 7;
            byte[] pdu = getPdu(frame[p - 1], frame, p);
            if (pdu == null)
            {
                return null;
            }
            byte[] ret = new byte[p + pdu.Length];
            Array.Copy(frame, ret, p);
            pdu.CopyTo(ret, p);
            if (rtuMode)
            {
                return addCRC(ret);
            }
            // Transaction id and unit id echoed, protocol 0, length counts the unit id and PDU.
            ret[2] = 0;
            ret[3] = 0;
            ret[4] = (byte)((pdu.Length + 1) >> 8);
            ret[5] = (byte)(pdu.Length + 1);
            return ret;
        }

        /// <summary>
        /// Returns the frame with its CRC-16 appended, low byte first.
        /// </summary>
        public static byte[] addCRC(byte[] frame)
        {
            byte[] ret = new byte[frame.Length + 2];
            frame.CopyTo(ret, 0);
            ushort crc = CRC16(frame, frame.Length);
            ret[frame.Length] = (byte)crc;
            ret[frame.Length + 1] = (byte)(crc >> 8);
            return ret;
        }

        public static string toHex(byte[] buf)
        {
            return BitConverter.ToString(buf).Replace('-', ' ');
        }

        /// <summary>
        /// MODBUS CRC-16: polynomial 0xA001, start 0xFFFF, over the first len bytes.
        /// </summary>
        public static ushort CRC16(byte[] buf, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int b = 0; b < 8; b++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
                }
            }
            return crc;
        }

        static ushort word(byte[] frame, int i)
        {
            return (ushort)(frame[i] << 8 | frame[i + 1]);
        }

        /// <summary>
        /// Serves the PDU that starts at frame[p] for station addr and returns the answer PDU.
        /// </summary>
        byte[] getPdu(byte addr, byte[] frame, int p)
        {
            // Several clients' threads are served one request at a time.
            lock (slaves)
            {
                RtuSlave slave = slaves.Find(s => s.isAddr(addr));
                if (slave == null)
                {
                    return null;
                }
                CommMessageCenter.addAddr(addr);

                byte fc = frame[p];
                byte[] ret;
                int i;
                switch (fc)
                {
                    case 1:
                        ret = slave.readCoils(addr, word(frame, p + 1), word(frame, p + 3));
                        break;
                    case 3:
                        ret = slave.readRegisters(addr, word(frame, p + 1), word(frame, p + 3));
                        break;
                    case 5:
                        ret = slave.writeCoil(addr, word(frame, p + 1), word(frame, p + 3) == 0xFF00);
                        break;
                    case 6:
                        ret = slave.writeRegister(addr, word(frame, p + 1), word(frame, p + 3));
                        break;
                    case 15:
                        bool[] coils = new bool[word(frame, p + 3)];
                        for (i = 0; i < coils.Length; i++)
                        {
                            coils[i] = (frame[p + 6 + i / 8] >> (i % 8) & 1) == 1;
                        }
                        ret = slave.writeCoil(addr, word(frame, p + 1), coils);
                        break;
                    case 16:
                        ushort[] regs = new ushort[word(frame, p + 3)];
                        for (i = 0; i < regs.Length; i++)
                        {
                            regs[i] = word(frame, p + 6 + i * 2);
                        }
                        ret = slave.writeRegister(addr, word(frame, p + 1), regs);
                        break;
                    default:
                        ret = slave.ModbusErr((byte)Modbus_Exception_Codes.ILLEGAL_FUNCTION);
                        break;
                }

                if (ret == null)
                {
                    return null;
                }
                if (ret.Length == 1 && ret[0] != 0)
                {
                    // ModbusErr's code becomes an exception answer: the function with its top
                    // bit set, then the code. A read of no items is only its zero byte count.
                    return new byte[] { (byte)(fc | 0x80), ret[0] };
                }
                if (fc >= 5)
                {
                    // RtuSlave's writes do not all return their answer (some are placeholders);
                    // the answer echoes the function, the start and the value or quantity from
                    // the request.
                    ret = new byte[5];
                    Array.Copy(frame, p, ret, 0, 5);
                    return ret;
                }
                byte[] read = new byte[ret.Length + 1];
                read[0] = fc;
                ret.CopyTo(read, 1);
                return read;
            }
        }
    }
}
