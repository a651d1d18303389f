/*
 * Abstract CStg200xBasicNet subclass holding a native device pointer and a three-value
 * RetriggerAction enum.
 */
namespace UsbNetDll
{
    public abstract class CStg200xDownloadBasicNet : CStg200xBasicNet
    {
        private unsafe CStg200xDownloadBasic* m_pDevice;

        public enum RetriggerAction
        {
            RETRIGGER_STOP,
            RETRIGGER_RESTART,
            RETRIGGER_IGNORE
        };
    }
}
