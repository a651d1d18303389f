/*
 * Empty public class; CRoboStatorDeviceNet derives from it without adding members.
 */
namespace UsbNetDll
{
    public class CRoboDeviceNet
    {
    }
}
