/*
 * Shows a topmost window that lists print jobs as ucPrintElement controls in a scrolling flow
 * panel, with labels for printer name, printer status and a message. Other threads call the
 * IPrintForm members, which use Invoke to move control changes onto the form's thread, and
 * mainLock guards the jobs list. Each element is named with its job's Guid string so it can be
 * found and removed later. Status changes and updates replace both the element and the list entry
 * rather than editing them. The cancel button asks the container's MultiPrinter to stop.
 */
using telrorix.AddIn.Core;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.Enums;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Threading;

namespace telrorix.AddIn.Monitor
{
    public partial class PrintForm : Form, IPrintForm
    {
        private readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Taken by AddJob, ChangeStatus, UpdateJob, Focus and RemoveJob; most of them hold it
        /// while Invoke waits for the UI thread to run the delegate.
        /// </summary>
        public object mainLock = new object();

        /// <summary>
        /// Mirrors the panel's elements; each entry's JobId string is the Name of its control in
        /// flpPrint.
        /// </summary>
        private List<PrintJob> jobs = new List<PrintJob>();

        public PrintForm()
        {
            InitializeComponent();
            TopMost = true;
            // Clears the designer placeholder texts until callers set real values.
            lblStatusDrukarki.Text = string.Empty;
            lblNazwaDrukarki.Text = string.Empty;
            StartPosition = FormStartPosition.CenterScreen;
            MessegeLabel.Text = string.Empty;
        }

        #region IPrintForm Members

        public string FormTitle
        {
            get
            {
                return Text;
            }

            set
            {
                Text = value;
            }
        }

        /// <summary>
        /// Write-only; errors from setting the label are logged and not thrown.
        /// </summary>
        public string Messege
        {
            set
            {
                try
                {
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            MessegeLabel.Text = value;
                        }));
                    }
                    else
                    {
                        MessegeLabel.Text = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.ErrorException("Messege", ex);
                }
            }
        }

        public void SetMainPrinterName(string printerName)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    lblNazwaDrukarki.Text = printerName;
                }));
            }
            else
            {
                lblNazwaDrukarki.Text = printerName;
            }
        }

        public void AddJob(PrintJob pj)
        {
            // The element is built on the calling thread and only its insertion into the panel is
            // moved to the UI thread. Duplicate JobIds are not rejected.
            lock (mainLock)
            {
                Log.Warn("Add job" + pj.JobId);
                jobs.Add(pj);
                var ucpe = new ucPrintElement();
                ucpe.PrintFile = pj.FileTitle;
                ucpe.PrintStatus = pj.Status.ToString();
                ucpe.Tag = pj.JobId;
                // Controls.Find in Focus and RemoveJobHelper searches by this Name.
                ucpe.Name = pj.JobId.ToString();
                if (pj.ico != null)
                {
                    ucpe.ico = pj.ico;
                }

                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        flpPrint.Controls.Add(ucpe);
                    }));
                }
                else
                {
                    flpPrint.Controls.Add(ucpe);
                }
            }
        }

        /// <summary>
        /// Acts only when called off the UI thread; a call from the UI thread changes nothing. The
        /// replacement copies path and title from the stored job but not its icon.
        /// </summary>
        public void ChangeStatus(Guid id, MultiPrintStatus status)
        {
            if (InvokeRequired)
            {
                lock (mainLock)
                {
                    var job = jobs.FirstOrDefault(s => s.JobId == id);
                    var j = new PrintJob() { JobId = id, Status = status, FilePath = job.FilePath, FileTitle = job.FileTitle };

                    var ucpe = new ucPrintElement();
                    ucpe.PrintFile = j.FileTitle;
                    ucpe.PrintStatus = j.Status.ToString();
                    ucpe.Tag = j.JobId;
                    ucpe.Name = j.JobId.ToString();

                    // Removal, insertion and list update happen together on the UI thread, so the
                    // replaced element moves to the end of the panel.
                    Invoke(new MethodInvoker(() =>
                    {
                        RemoveJobHelper(job.JobId);
                        flpPrint.Controls.Add(ucpe);
                        jobs.Add(j);
                    }));
                }
            }
        }

        /// <summary>
        /// Like ChangeStatus, but stores the caller's PrintJob and takes title and status from it;
        /// Tag and Name come from the stored job with the same JobId.
        /// </summary>
        public void UpdateJob(PrintJob pj)
        {
            if (InvokeRequired)
            {
                lock (mainLock)
                {
                    var job = jobs.FirstOrDefault(s => s.JobId == pj.JobId);
                    var ucpe = new ucPrintElement();
                    ucpe.PrintFile = pj.FileTitle;
                    ucpe.PrintStatus = pj.Status.ToString();
                    ucpe.Tag = job.JobId;
                    ucpe.Name = job.JobId.ToString();

                    Invoke(new MethodInvoker(() =>
                    {
                        RemoveJobHelper(job.JobId);
                        jobs.Add(pj);
                        flpPrint.Controls.Add(ucpe);
                    }));
                }
            }
        }

        public void Focus(Guid id)
        {
            try
            {
                if (InvokeRequired)
                {
                    lock (mainLock)
                    {
                        // The lookup runs inside the delegate, so jobs and the panel are read on
                        // the UI thread; exceptions there reach the catch below through Invoke.
                        Invoke(new MethodInvoker(delegate () {
                            var job = jobs.FirstOrDefault(s => s.JobId == id);
                            var elements = flpPrint.Controls?.Find(job.JobId.ToString(), true);
                            if (elements != null && elements.Any())
                            {
                                elements.FirstOrDefault().Focus();
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.ErrorException("Focus", ex);
            }
        }

        public void CloseForm()
        {

            System.Windows.Forms.Application.Exit();
            // Ends the process with exit code 1 right after asking the message loops to close.
            Environment.Exit(1);
        }

        #endregion

        /// <summary>
        /// Edits flpPrint, so it has to run on the UI thread, which RemoveJob arranges. Returns
        /// false only after logging an exception.
        /// </summary>
        public bool RemoveJobHelper(Guid id)
        {
            try
            {
                var current = jobs.Where(s => s.JobId == id);
                List<Control> controlsToRemove = new List<Control>();
                // current is a lazy query, so each ElementAt reads jobs again after earlier
                // removals. Walking from the end keeps the lower indexes valid. For example, two
                // entries with one id give a Count of 2: i=1 removes the later entry, then i=0
                // still finds the first.
                for (int i = current.Count() - 1; i >= 0; i--)
                {
                    PrintJob item = current.ElementAt(i);
                    controlsToRemove = new List<Control>();
                    foreach (var control in flpPrint.Controls.Find(item.JobId.ToString(), true))
                    {
                        controlsToRemove.Add(control);
                    }

                    foreach (var control in controlsToRemove)
                    {
                        flpPrint.Controls.Remove(control);
                        control.Dispose();
                    }

                    jobs.Remove(item);
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Error("RemoveJobHelper", ex);
                return false;
            }
        }

        public bool RemoveJob(Guid id)
        {
            if (InvokeRequired)
            {
                bool ret = false;
                lock (mainLock)
                {
                    // Invoke blocks until the delegate has run, so ret holds the helper's result
                    // when it is returned.
                    Invoke(new MethodInvoker(() =>
                    {
                        ret = RemoveJobHelper(id);
                    }));
                };
                return ret;
            }
            else
            {
                return RemoveJobHelper(id);
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // Only stops the resolved MultiPrinter; the job list is left to later RemoveJob or
            // ChangeStatus calls.
            ContainerManager.Container.Resolve<telrorix.AddIn.Core.MultiPrinter>().Stop();
        }


        public void SetMainPrinterStatus(string status)
        {
            
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    lblStatusDrukarki.Text = status;
                }));
            }
            else
            {
                lblStatusDrukarki.Text = status;
            }
        }
    }
}
