/*
 * Maps firmware targets to integer codes; UnknownDest is -1 and every other entry is a fixed
 * hexadecimal value.
 */
namespace UsbNetDll;

public enum CFirmwareDestinationNet
{
    UnknownDest = -1,
    /// <summary>
    /// Each BASE code is its plain counterpart plus 0x0200 and each GOLD code its plain counterpart
    /// plus 0x0100; for example FPGA3 0x0042 becomes FPGA3_GOLD 0x0142 and FPGA3_BASE 0x0242.
    /// </summary>
    FPGA7_BASE = 0x0246,
    FPGA6_BASE = 0x0245,
    FPGA5_BASE = 0x0244,
    FPGA4_BASE = 0x0243,
    FPGA3_BASE = 0x0242,
    FPGA2_BASE = 0x0241,
    ALTERA_BASE = 0x0240,

    FPGA7_GOLD = 0x0146,
    FPGA6_GOLD = 0x0145,
    FPGA5_GOLD = 0x0144,
    FPGA4_GOLD = 0x0143,
    FPGA3_GOLD = 0x0142,
    FPGA2_GOLD = 0x0141,
    ALTERA_GOLD = 0x0140,

    FPGA7 = 0x0046,
    FPGA6 = 0x0045,
    FPGA5 = 0x0044,
    FPGA4 = 0x0043,
    FPGA3 = 0x0042,
    FPGA2 = 0x0041,
    ALTERA = 0x0040,
    Bootstrap = 0x0010,
    ChannelPIC = 0x0088,
    PIC4 = 0x0085,
    PIC3 = 0x0084,
    PIC2 = 0x0083,
    PIC = 0x0082,
    /// <summary>
    /// BUS1MCSBUS1 equals BUSNUMBER1 plus MCSBUS1 (0x0100 + 0x0060 = 0x0160).
    /// </summary>
    BUS1MCSBUS2 = 0x0161,
    BUS1MCSBUS1 = 0x0160,
    BUSNUMBER1 = 0x0100,
    MCSBUS3 = 0x0062,
    MCSBUS2 = 0x0061,
    MCSBUS1 = 0x0060,
    MCU1 = 0x0002,
    USB = 0x0001,
    DSP = 0x0000
}
