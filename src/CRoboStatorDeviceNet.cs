/*
 * Empty public class that adds nothing to its base, CRoboDeviceNet.
 */
namespace UsbNetDll
{
    public class CRoboStatorDeviceNet : CRoboDeviceNet
    {
    }
}
