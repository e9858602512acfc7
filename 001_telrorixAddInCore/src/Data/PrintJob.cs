/*
 * Plain holder for one print job in a multi-print run: an idZalcznika value, a job Guid, a status,
 * a file path, a title and an icon.
 */
using telrorix.AddIn.Core.Enums;
using System;
using System.Drawing;

namespace telrorix.AddIn.Core.Data
{
    public class PrintJob
    {
        public int idZalcznika { get; set; }
        public Guid JobId { get; set; }
        public MultiPrintStatus Status { get; set; }
        public string FilePath { get; set; }
        public string FileTitle { get; set; }
        public Icon ico { get; set; }
    }
}
