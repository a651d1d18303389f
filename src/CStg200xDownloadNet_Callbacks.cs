namespace UsbNetDll
{
    /// <summary>
    /// Native holder of the STG200x callbacks: the poll-status handler slot at offset 0.
    /// </summary>
    internal struct CStg200xDownloadNet_Callbacks
    {
        private gm pollStatus;
    }
}
