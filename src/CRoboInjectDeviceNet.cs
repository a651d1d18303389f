/*
 * Extends CRoboStatorDeviceNet and holds an unmanaged pointer to a CRoboInjectDevice.
 */
namespace UsbNetDll
{
    public class CRoboInjectDeviceNet : CRoboStatorDeviceNet
    {
        private unsafe CRoboInjectDevice* m_RoboInjectDevice;
    }
}
