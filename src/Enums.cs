namespace AdbTools
{
    /// <summary>
    /// How a phone is reached: over USB through a forwarded port, or over WiFi by its address.
    /// </summary>
    public enum NetType
    {
        USB,
        WiFi
    }

    /// <summary>
    /// What FindSdCard learned of the phone's SD card: none, mounted on the PC as a disk, or
    /// usable from the phone.
    /// </summary>
    public enum SDCardState
    {
        none,
        disk,
        charge
    }

    public enum ClientType
    {
        未装驱动
    }

    public enum ErrorType
    {
        Noting,
        文件异常,
        卸载失败
    }

    public enum FileType
    {
        F,
        Dir,
        Soft
    }
}
