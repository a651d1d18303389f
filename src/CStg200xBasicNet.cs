/*
 * Empty abstract public class: no members, and it cannot be instantiated.
 */
namespace UsbNetDll
{
    public abstract class CStg200xBasicNet
    {
    }
}
