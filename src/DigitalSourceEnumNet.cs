/*
 * Numbers digital signal sources; groups start at fixed codes with gaps, so the values are not
 * contiguous.
 */
namespace UsbNetDll;

public enum DigitalSourceEnumNet
{
    dsDigitalIn = 0,    		// default HS device without digital pulse option
    /// <summary>
    /// dsDigitalIn1 repeats 0, so it shares a value with dsDigitalIn; that makes dsDigitalIn32
    /// equal to 31 and dsDigitalPulse equal to 32.
    /// </summary>
    dsDigitalIn1 = 0,
    dsDigitalIn2,
    dsDigitalIn3,
    dsDigitalIn4,
    dsDigitalIn5,
    dsDigitalIn6,
    dsDigitalIn7,
    dsDigitalIn8,
    dsDigitalIn9,
    dsDigitalIn10,
    dsDigitalIn11,
    dsDigitalIn12,
    dsDigitalIn13,
    dsDigitalIn14,
    dsDigitalIn15,
    dsDigitalIn16,
    dsDigitalIn17,
    dsDigitalIn18,
    dsDigitalIn19,
    dsDigitalIn20,
    dsDigitalIn21,
    dsDigitalIn22,
    dsDigitalIn23,
    dsDigitalIn24,
    dsDigitalIn25,
    dsDigitalIn26,
    dsDigitalIn27,
    dsDigitalIn28,
    dsDigitalIn29,
    dsDigitalIn30,
    dsDigitalIn31,
    dsDigitalIn32,
    dsDigitalPulse,
    /// <summary>
    /// dsFeedback is 64 and the next named value is 96, which leaves 32 codes between them unnamed.
    /// </summary>
    dsFeedback = 64,		// "Feedback N" is also possible, 32 bit word !
    dsAuxIn1 = 96,
    dsAuxIn2,
    dsZero = 98,		// always 0
    dsOne,			// always 1
    /// <summary>
    /// Trigger statuses step by 2 and sidebands by 16; HS1Sideband6 is 192, so the HS2 codes start
    /// at 208.
    /// </summary>
    dsHS1Trigger1Status = 100,
    dsHS1Trigger2Status = 102,
    dsHS1Trigger3Status = 104,
    dsHS1Trigger4Status = 106,
    dsHS1Trigger5Status = 108,
    dsHS1Trigger6Status = 110,
    dsHS1Sideband1 = 112,
    dsHS1Sideband2 = 128,
    dsHS1Sideband3 = 144,
    dsHS1Sideband4 = 160,
    dsHS1Sideband5 = 176,
    dsHS1Sideband6 = 192,
    dsHS2Trigger1Status = 208,
    dsHS2Trigger2Status = 210,
    dsHS2Trigger3Status = 212,
    dsHS2Trigger4Status = 214,
    dsHS2Trigger5Status = 216,
    dsHS2Trigger6Status = 218,
    dsHS2Sideband1 = 220,
    dsHS2Sideband2 = 236,
    dsHS2Sideband3 = 252,
    dsHS2Sideband4 = 268,
    dsHS2Sideband5 = 284,
    dsHS2Sideband6 = 300
}
