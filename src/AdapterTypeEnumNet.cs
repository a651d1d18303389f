/*
 * Names adapter kinds as integers; atNone is zero, which is also the default value.
 */
namespace UsbNetDll;

public enum AdapterTypeEnumNet
{
    atNone = 0,
    atMEA60 = 1,
    atMEA2x60 = 2,
    atMEA120 = 3
}
