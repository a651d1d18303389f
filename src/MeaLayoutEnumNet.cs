/*
 * Layout kinds; mlUnknown is zero, which is also the default value.
 */
namespace UsbNetDll;

public enum MeaLayoutEnumNet
{
    mlUnknown = 0,
    mlMEA60 = 1
}
