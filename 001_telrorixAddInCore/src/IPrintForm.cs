/*
 * Contract for a print-queue window keyed by each job's Guid: callers add or update jobs, change
 * their status, focus or remove them, set the title, message and main-printer details, and close
 * it.
 */
using System;
using telrorix.AddIn.Core.Enums;

namespace telrorix.AddIn.Core
{
    public interface IPrintForm
    {
        string FormTitle { get; set; }
        string Messege { set; }

        void AddJob(telrorix.AddIn.Core.Data.PrintJob pj);
        void ChangeStatus(Guid id, MultiPrintStatus status);
        void UpdateJob(telrorix.AddIn.Core.Data.PrintJob pj);
        bool RemoveJob(Guid id);
        void Focus(Guid id);
        void CloseForm();
        void SetMainPrinterName(string printerName);
        void SetMainPrinterStatus(string status);
    }
}
