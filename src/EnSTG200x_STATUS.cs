/*
 * Status codes for reaching a device; OK is zero and each failure is nonzero.
 */
namespace UsbNetDll;

public enum EnSTG200x_STATUS
{
    OK = 0,
    NOT_CONNECTED,
    DEVICE_NOT_FOUND
}
