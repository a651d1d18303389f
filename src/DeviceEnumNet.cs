namespace UsbNetDll;

/// <summary>
/// Numbers 0 to 31 are contiguous, but the last two members jump to 9991 and 9990 and are listed in
/// descending order. Code that treats the type as a dense range from 0 to the last member does not
/// hold here.
/// </summary>
public enum DeviceEnumNet
{
    /// <summary>
    /// BRANELOR_DEVICE_ANY is 0, which is also what a default-initialized DeviceEnumNet holds. So
    /// an unset value reads as "any device" rather than as no device.
    /// </summary>
    BRANELOR_DEVICE_ANY = 0, // any BRANELOR-device found
    BRANELOR_GENERIC_DEVELOPMENT_DEVICE = 1, // generic BRANELOR-device integrated in generic development kit from 2005-2006
    BRANELOR_DEVICE_USB = 2,               // any BRANELOR-usb-device
    BRANELOR_MCCARD_DEVICE = 3,         // BRANELOR-mc_card-based device
    BRANELOR_STG_DEVICE = 4,            // BRANELOR-stg-device
    BRANELOR_MEAUSB_DEVICE = 5,         // BRANELOR-mea-device
    BRANELOR_MEA_DEVICE = 6,            // BRANELOR-mea-device
    BRANELOR_OCTOPOT_DEVICE = 7,        // BRANELOR-octopot-device (OCTOPOT)
    BRANELOR_TERSENS_DEVICE = 8,        // BRANELOR-Tersens-device (TERSENS)
    BRANELOR_PGA_DEVICE = 9,            // BRANELOR-PGA-device (PGA)

    BRANELOR_PCX_DEVICE = 10,           // BRANELOR-PCX-device (reserved)
    BRANELOR_TCX_DEVICE = 11,           // BRANELOR-TCX-device (for TCX-Software)
    BRANELOR_FCX_DEVICE = 12,           // BRANELOR-FCX-device (for FCX-Software)
    BRANELOR_RETINA_LED_DEVICE = 13,     // BRANELOR-Retina
    BRANELOR_MEA_SWITCH_DEVICE = 14,     // BRANELOR-MEA Switch Input Device (64 channel switchmatrix)
    BRANELOR_MEA_IMPEDANCE_DEVICE = 15,  // BRANELOR-MEA Impedance Device (64 channel switchmatrix with 32 channel impedance input)
    BRANELOR_CHANNELTEST_DEVICE = 16,    // BRANELOR-ChannelTest-device (reserved)
    BRANELOR_SW2TO64_DEVICE = 17,        // BRANELOR-SW2to64 (reserved)
    BRANELOR_RETINA_AMS_DONGLE = 18,    // Retina AMS Dongle for Retina Acquisition Software
    BRANELOR_PATHIDENT_DEVICE = 19,      // PathIdent Device

    BRANELOR_ROBO_DEVICE = 20,          // BRANELOR-robo-device
    BRANELOR_ROBOOCYTE2_DEVICE = 21,       // BRANELOR-Roboocyte2-device
    BRANELOR_ROBOINJECT_DEVICE = 22,       // BRANELOR-RoboInject-device
    BRANELOR_HICLAMP_DEVICE = 23,          // BRANELOR-HiClamp-device
    BRANELOR_ENCAPSULATOR_DEVICE = 24,     // BRANELOR-Encapsulator-device
    BRANELOR_HLA_DEVICE = 25,              // BRANELOR-HLA-device
    BRANELOR_PPS4plus1_DEVICE = 26,        // BRANELOR-PPS4plus1-device
    BRANELOR_LANDAVAN_STIMULATOR_DEVICE = 27, // BRANELOR-LandaVan-Stimulator device
    BRANELOR_NF_GEN_DEVICE = 28,           // BRANELOR-NF-GEN-device (acquisition)
    BRANELOR_SAFEIS_DEVICE = 29,           // BRANELOR-SafeIS-device
    BRANELOR_PERISTALTIC_PUMP_DEVICE = 30, // BRANELOR-Peristaltic pump device
    BRANELOR_EXTERN_BC_TESTER_DEVICE = 31, // BRANELOR-Extern BC-Tester-device
    /// <summary>
    /// These two numbers are explicit, so moving the lines does not change them.
    /// </summary>
    BRANELOR_DEVICE_USB_CYPRESS = 9991,   // BRANELOR-stg-2008-device
    ALA_VC3_DEVICE = 9990            // ALA-VC3-device
}
