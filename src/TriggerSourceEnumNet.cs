namespace UsbNetDll;

/// <summary>
/// All values are implicit, counting up from tsNone = 0, so inserting, removing or reordering a
/// member renumbers every member after it.
/// </summary>
public enum TriggerSourceEnumNet
{
    tsNone = 0,
    /// <summary>
    /// Numbers differ from DigitalSourceEnumNet: tsDigitalIn1 is 1 while dsDigitalIn1 is 0. A plain
    /// cast between the two types does not yield the matching source.
    /// </summary>
    tsDigitalIn1,		// dsDigitalIn1
    tsDigitalIn2,		// dsDigitalIn2
    tsDigitalIn3,		// dsDigitalIn3
    tsDigitalIn4,		// dsDigitalIn4
    tsDigitalIn5,		// dsDigitalIn5
    tsDigitalIn6,		// dsDigitalIn6
    tsDigitalIn7,		// dsDigitalIn7
    tsDigitalIn8,		// dsDigitalIn8
    tsDigitalIn9,		// dsDigitalIn9
    tsDigitalIn10,		// dsDigitalIn10
    tsDigitalIn11,		// dsDigitalIn11
    tsDigitalIn12,		// dsDigitalIn12
    tsDigitalIn13,		// dsDigitalIn13
    tsDigitalIn14,		// dsDigitalIn14
    tsDigitalIn15,		// dsDigitalIn15
    tsDigitalIn16,		// dsDigitalIn16
    tsDigitalIn17,		// dsDigitalIn17
    tsDigitalIn18,		// dsDigitalIn18
    tsDigitalIn19,		// dsDigitalIn19
    tsDigitalIn20,		// dsDigitalIn20
    tsDigitalIn21,		// dsDigitalIn21
    tsDigitalIn22,		// dsDigitalIn22
    tsDigitalIn23,		// dsDigitalIn23
    tsDigitalIn24,		// dsDigitalIn24
    tsDigitalIn25,		// dsDigitalIn25
    tsDigitalIn26,		// dsDigitalIn26
    tsDigitalIn27,		// dsDigitalIn27
    tsDigitalIn28,		// dsDigitalIn28
    tsDigitalIn29,		// dsDigitalIn29
    tsDigitalIn30,		// dsDigitalIn30
    tsDigitalIn31,		// dsDigitalIn31
    tsDigitalIn32,		// dsDigitalIn32
    /// <summary>
    /// tsFeedback1 is 33 and tsFeedback32 is 64, whereas the matching DigitalSourceEnumNet values
    /// start at dsFeedback = 64.
    /// </summary>
    tsFeedback1,		// dsFeedback + 0
    tsFeedback2,		// dsFeedback + 1
    tsFeedback3,		// dsFeedback + 2
    tsFeedback4,		// dsFeedback + 3
    tsFeedback5,		// dsFeedback + 4
    tsFeedback6,		// dsFeedback + 5
    tsFeedback7,		// dsFeedback + 6
    tsFeedback8,		// dsFeedback + 7
    tsFeedback9,		// dsFeedback + 8
    tsFeedback10,		// dsFeedback + 9
    tsFeedback11,		// dsFeedback +10
    tsFeedback12,		// dsFeedback +11
    tsFeedback13,		// dsFeedback +12
    tsFeedback14,		// dsFeedback +13
    tsFeedback15,		// dsFeedback +14
    tsFeedback16,		// dsFeedback +15
    tsFeedback17,		// dsFeedback +16
    tsFeedback18,		// dsFeedback +17
    tsFeedback19,		// dsFeedback +18
    tsFeedback20,		// dsFeedback +19
    tsFeedback21,		// dsFeedback +20
    tsFeedback22,		// dsFeedback +21
    tsFeedback23,		// dsFeedback +22
    tsFeedback24,		// dsFeedback +23
    tsFeedback25,		// dsFeedback +24
    tsFeedback26,		// dsFeedback +25
    tsFeedback27,		// dsFeedback +26
    tsFeedback28,		// dsFeedback +27
    tsFeedback29,		// dsFeedback +28
    tsFeedback30,		// dsFeedback +29
    tsFeedback31,		// dsFeedback +30
    tsFeedback32,		// dsFeedback +31
    /// <summary>
    /// tsAuxIn1 is 65 and tsAuxIn2 is 66, against 96 and 97 in DigitalSourceEnumNet.
    /// </summary>
    tsAuxIn1,			// dsAuxIn1
    tsAuxIn2,			// dsAuxIn2
    /// <summary>
    /// tsDigitalPuse0 to tsDigitalPuse31 take 67 to 98.
    /// </summary>
    tsDigitalPuse0,		// dsDigitalPuse0
    tsDigitalPuse1,		// dsDigitalPuse1
    tsDigitalPuse2,		// dsDigitalPuse2
    tsDigitalPuse3,		// dsDigitalPuse3
    tsDigitalPuse4,		// dsDigitalPuse4
    tsDigitalPuse5,		// dsDigitalPuse5
    tsDigitalPuse6,		// dsDigitalPuse6
    tsDigitalPuse7,		// dsDigitalPuse7
    tsDigitalPuse8,		// dsDigitalPuse8
    tsDigitalPuse9,		// dsDigitalPuse9
    tsDigitalPuse10,		// dsDigitalPuse10
    tsDigitalPuse11,		// dsDigitalPuse11
    tsDigitalPuse12,		// dsDigitalPuse12
    tsDigitalPuse13,		// dsDigitalPuse13
    tsDigitalPuse14,		// dsDigitalPuse14
    tsDigitalPuse15,		// dsDigitalPuse15
    tsDigitalPuse16,		// dsDigitalPuse16
    tsDigitalPuse17,		// dsDigitalPuse17
    tsDigitalPuse18,		// dsDigitalPuse18
    tsDigitalPuse19,		// dsDigitalPuse19
    tsDigitalPuse20,		// dsDigitalPuse20
    tsDigitalPuse21,		// dsDigitalPuse21
    tsDigitalPuse22,		// dsDigitalPuse22
    tsDigitalPuse23,		// dsDigitalPuse23
    tsDigitalPuse24,		// dsDigitalPuse24
    tsDigitalPuse25,		// dsDigitalPuse25
    tsDigitalPuse26,		// dsDigitalPuse26
    tsDigitalPuse27,		// dsDigitalPuse27
    tsDigitalPuse28,		// dsDigitalPuse28
    tsDigitalPuse29,		// dsDigitalPuse29
    tsDigitalPuse30,		// dsDigitalPuse30
    tsDigitalPuse31,		// dsDigitalPuse31
    /// <summary>
    /// tsTriggered is 99 and tsSidebandBit8 is 100.
    /// </summary>
    tsTriggered,
    tsSidebandBit8		// Bit8 of SB 
}
