/*
 * Two sets of numeric result codes: Exception_Codes adds OK and further values to the standard
 * Modbus exception numbers, while Modbus_Exception_Codes keeps only 1 to 6.
 */
namespace ModbusTcpServer
{
    public enum Exception_Codes
    {
        OK = 0,
        ILLEGAL_FUNCTION = 0x01,
        ILLEGAL_DATA_ADDRESS = 0x02,
        ILLEGAL_DATA_VALUE = 0x03,
        SLAVE_DEVICE_FAILURE = 0x04,
        ACKNOWLEDGE = 0x05,
        Server_Busy = 0x06,
        Gateway_Problem = 0x0A,
        Targeted_Dev_Failed = 0x0B,
        Error = 0x20
    }

    /// <summary>
    /// RtuSlave casts these to a byte for ModbusErr.
    /// </summary>
    public enum Modbus_Exception_Codes
    {
        ILLEGAL_FUNCTION = 1,
        ILLEGAL_DATA_ADDRESS = 2,
        ILLEGAL_DATA_VALUE = 3,
        SLAVE_DEVICE_FAILURE = 4,
        ACKNOWLEDGE = 5,
        SLAVE_DEVICE_BUSY = 6,
    }
}
