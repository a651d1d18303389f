/*
 * Extends CRoboDeviceNet and holds an unmanaged pointer to a CPPS4plus1Device.
 */
namespace UsbNetDll
{
    public class CPPS4plus1DeviceNet : CRoboDeviceNet
    {
        private unsafe CPPS4plus1Device* m_PPS4plus1Device;
    }
}
