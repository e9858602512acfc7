/*
 * Lets core code drive a monitor UI: show document data, warnings, errors, sync state or print
 * data, or hide it.
 */
namespace telrorix.AddIn.Core
{
    public interface IMonitor
    {
        void LoadSprawdzDane(addin.proxy.AddInSprawdzDaneResponse dane);
        void ShowWarn(string txt);
        void ShowError(string txt);
        void HideUI();
        void SetState(Enums.SyncState ostatniStan);
        void SetPrintData(Data.PrintData data);
    }
}
