/*
 * Pins the numeric values of the interop enums, so changing a member's value makes this test fail.
 */
namespace UsbNetDll.Tests;

public class EnumTests
{
    [Fact]
    public void ValuesAreThoseTheCommentsState()
    {
        // BUS1MCSBUS2 must equal the bitwise OR of BUSNUMBER1 and MCSBUS2, so these destination
        // values combine as flags.
        Assert.Equal(CFirmwareDestinationNet.BUSNUMBER1 | CFirmwareDestinationNet.MCSBUS2, CFirmwareDestinationNet.BUS1MCSBUS2);
        // FPGA3_GOLD is 0x142: 0x42 offset by 0x0100.
        Assert.Equal(0x0100 + 0x42, (int)CFirmwareDestinationNet.FPGA3_GOLD);
        // UnknownDest and BRANELOR_ANY_BUS both use -1.
        Assert.Equal(-1, (int)CFirmwareDestinationNet.UnknownDest);
        Assert.Equal(1, (int)DigitalSourceEnumNet.dsDigitalIn2);
        Assert.Equal(32, (int)DigitalSourceEnumNet.dsDigitalPulse);
        Assert.Equal(97, (int)DigitalSourceEnumNet.dsAuxIn2);
        Assert.Equal(99, (int)DigitalSourceEnumNet.dsOne);
        Assert.Equal(64, (int)TriggerSourceEnumNet.tsFeedback32);
        Assert.Equal(98, (int)TriggerSourceEnumNet.tsDigitalPuse31);
        Assert.Equal(100, (int)TriggerSourceEnumNet.tsSidebandBit8);
        Assert.Equal(31, (int)DeviceEnumNet.BRANELOR_EXTERN_BC_TESTER_DEVICE);
        Assert.Equal(9990, (int)DeviceEnumNet.ALA_VC3_DEVICE);
        Assert.Equal(-1, (int)BranelorBusTypeEnumNet.BRANELOR_ANY_BUS);
        // Three enums each give the value 2 to a different member. Casting a raw status to the
        // enum, as the example program does, depends on these values.
        Assert.Equal(2, (int)EnSTG200x_STATUS.DEVICE_NOT_FOUND);
        Assert.Equal(2, (int)EnSTG200x_TRIGGER_STATUS.STG200x_TRIGGER_FINISHED);
        Assert.Equal(2, (int)CStg200xDownloadBasicNet.RetriggerAction.RETRIGGER_IGNORE);
    }
}
