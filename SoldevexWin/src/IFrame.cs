namespace Soldevex.Win
{
    /// <summary>
    /// The program's main window, as WinSrv.AppFrame; it runs the queued file transfers.
    /// </summary>
    public interface IFrame
    {
        void FileUpDownAsync();
    }
}
