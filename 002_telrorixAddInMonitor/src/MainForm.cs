/*
 * A small always-on-top status window that other code drives through IMonitor. Calls such as
 * SetState, ShowError, OnProgress and LoadSprawdzDane can arrive on any thread; SafeInvoker runs
 * them on the form's thread. Each SyncState is mapped by GetWidokByState to a Widoki value, and
 * that value is used directly as the tab index in tabWidoki. Strings sent by other processes
 * arrive as WM_COPYDATA and are passed to the SessionManager taken from ContainerManager. The Tak
 * and Podpisz buttons send their answers through that same SessionManager. Closing the window only
 * hides it unless closeApp is set, and the tray menu or CloseUI ends the message loop.
 */
using telrorix.AddIn.Core;
using NLog;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using telrorix.AddIn.Core.Utils;
using Autofac;
using System.IO;
using telrorix.AddIn.Core.addin.proxy;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.InterProcess;


namespace telrorix.AddIn.Monitor
{
    public partial class MainForm : Form, IMonitor
    {
        private static readonly Logger Log = LogManager.GetLogger(Constants.Log.MainForm);
        /// <summary>
        /// The state most recently shown by SafeOnStanChanged. When the debug view is closed from
        /// the tray menu, the form returns to the view for this state.
        /// </summary>
        private SyncState _lastSyncState = SyncState.START;
        /// <summary>
        /// Assigned before InitializeComponent runs, because the designer code sets the window Text
        /// from it. It is also the title of every balloon tip.
        /// </summary>
        private String TitleParam = String.Empty;
        /// <summary>
        /// Holds every line passed to OnLogMsg. Nothing in this class clears it. The debug tab and
        /// the clipboard copy both read a snapshot of it.
        /// </summary>
        StringBuilder _sbLog = new StringBuilder();
        /// <summary>
        /// When true, NotifyCanExit also calls OnStopAll, which kills other processes with the same
        /// name.
        /// </summary>
        private bool isNewInstance = false;
        /// <summary>
        /// Set by ShowError and cleared by HideUI. MainForm_VisibleChanged reads it to decide on
        /// auto-exit.
        /// </summary>
        private bool isError = false;
        /// <summary>
        /// While false, OnClosing cancels every close request. WndProc sets it to true when it gets
        /// the message it logs as a shutdown.
        /// </summary>
        public Boolean closeApp = false;

        /// <summary>
        /// The form is positioned and the tray menu built here. SetState(START) runs last, so the
        /// constructor ends by going through SafeOnStanChanged, which calls SetVisible(true) and
        /// selects the PUSTE view.
        /// </summary>
        public MainForm( String title, Boolean isNewInstance)
        {
            TitleParam = title;
            this.isNewInstance = isNewInstance;
            InitializeComponent();
            VisibleChanged += new System.EventHandler(MainForm_VisibleChanged);

            try
            {
                String[] appParams = Environment.GetCommandLineArgs();
                // The first element of GetCommandLineArgs is the program path. A length above 1
                // therefore means at least one real argument was passed, and only then does the
                // form start minimized.
                WindowState = (appParams != null) && (appParams.Length >1) 
                    ? FormWindowState.Minimized
                    : FormWindowState.Normal;
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
            Log.Trace(()=> "form ctor");
            try
            {
               
                StartPosition = FormStartPosition.Manual;
                Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
                // Puts the form in the bottom-right corner of the primary screen's working area.
                // For example, with a 1920x1040 work area and a 495x137 window, it lands at (1425,
                // 903).
                DesktopLocation = new System.Drawing.Point(workingRectangle.Width - Width, workingRectangle.Height - Height);
                
                ToolStripMenuItem menuItemEXIT = new ToolStripMenuItem();
                menuItemEXIT.Tag = TrayMenuItem.EXIT;
                menuItemEXIT.Text = "Zamknij";

                ToolStripMenuItem menuItemDebug  = new ToolStripMenuItem();
                menuItemDebug.Tag = TrayMenuItem.DEBUG;
                menuItemDebug.Text = "Pokaż/ukryj logi";
                menuTrayNotify.Items.Add(menuItemDebug);

                ToolStripMenuItem menuItemDebugCopy = new ToolStripMenuItem();
                menuItemDebugCopy.Tag = TrayMenuItem.DEBUG_COPY;
                menuItemDebugCopy.Text = "Kopiuj logi do schowka";
                menuTrayNotify.Items.Add(menuItemDebugCopy);

                // EXIT is added after the two debug items, so it is the last entry in the tray
                // menu.
                menuTrayNotify.Items.Add(menuItemEXIT);

                // The designer adds eight tabs, so this check normally passes. It only stops an
                // out-of-range index if tabs are removed.
                if (tabWidoki.TabCount > (int)Widoki.PUSTE) {
                    tabWidoki.SelectedIndex = (int)Widoki.PUSTE;
                }

            }
            catch (Exception e)
            {
                Log.Error(e, "form ctor");
            }
            SetState(SyncState.START);
        }

        private void MainForm_VisibleChanged(object sender, EventArgs e)
        {
            // A null tray icon means CloseUI has already run, so this handler does nothing after
            // shutdown. It also does nothing before the container is ready.
            if (icoTrayNotify != null && telrorix.AddIn.Core.ContainerManager.IsInitialized){
                SessionManager sessionManager = ContainerManager.Container.Resolve<SessionManager>();
                if (sessionManager.AutoExit) {
                    // Auto-exit fires only on a visibility change that happens after ShowError and
                    // before any HideUI. HideUI clears isError first.
                    if (isError) {
                        ContainerManager.Dispose();
                        CloseUI();
                    }
                }
            }
        }

        protected override void DefWndProc(ref Message msg) {
            // Handles WM_COPYDATA here and does not pass it to the base method.
            if (msg.Msg == Win32Helper.WM_COPYDATA) {
                try {
                    Log.Trace("on wm_cd");
                    // The sender's COPYDATASTRUCT is read through the pointer in LParam. Its
                    // cbData gives the byte count of the buffer at lpData.
                    Win32Helper.COPYDATASTRUCT cd = (Win32Helper.COPYDATASTRUCT)Marshal.PtrToStructure(msg.LParam, typeof(Win32Helper.COPYDATASTRUCT));

                    int size = cd.cbData.ToInt32();
                    if (size>0) {
                        byte[] dataBytes = new byte[size];
                        Marshal.Copy(cd.lpData, dataBytes, 0, size);

                        // The bytes are decoded as ASCII, so any byte above 127 becomes '?'.
                        String data = new string(Encoding.ASCII.GetChars(dataBytes));
                        Log.Debug("wm_cd data {0}", data);
                        // Only the comparison uses the lowercased copy; the unchanged data string
                        // is forwarded. A match is treated as a message for the running session.
                        // Any other text starts a session with that text as its only argument.
                        if (data.ToLower().CompareTo(Constants.WM_COPYDATA_PODPISEND) == 0) {
                            ContainerManager.Container.Resolve<SessionManager>().SendMessage(data);
                        }
                        else {
                            ContainerManager.Container.Resolve<SessionManager>().StartSession(new string[] { data });
                        }
                    }
                    else {
                        Log.Warn("wm_cd cb_data {0}", size);
                    }
                }
                catch (Exception e) {
                    Log.Error(e, "wm_cd");
                }


                // A result of 1 is returned for every WM_COPYDATA, including empty or failing
                // ones.
                msg.Result = new IntPtr(1);
                return;
            }
            base.DefWndProc(ref msg);
        }

        public void CloseUI()
        {
            try
            {
                // Invoke blocks the calling thread until the UI thread has run CloseUI.
                if (InvokeRequired)
                {
                    Invoke(new Action(CloseUI));
                }
                else
                {
                    // The tray icon is disposed and set to null before ExitThread. SetVisible,
                    // MainForm_VisibleChanged and the balloon methods rely on that null to see
                    // that the UI is closed.
                    icoTrayNotify.Dispose();
                    icoTrayNotify = null;
                    System.Windows.Forms.Application.ExitThread();
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "form close ui");
            }
        }

        private void OnTrayIconClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A right click is left to the ContextMenuStrip attached in the designer. Every
                // other button toggles the window.
                if (e.Button == MouseButtons.Right)
                {
                    return;
                }
                SetVisible(!Visible);
                if (Visible)
                {
                    Focus();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "form notify click");
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // The window is hidden whether or not the close goes ahead.
                if (!closeApp)
                {
                    e.Cancel = true;
                }
                SetVisible(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "form onclosing");
            }
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                // Setting closeApp here lets the OnClosing that follows this message proceed
                // instead of cancelling.
                if (m.Msg == 0x11)
                {
                    Log.Warn("wmsg shutdown");
                    closeApp = true;
                }
                base.WndProc(ref m);
            }
            catch (Exception ex)
            {
                Log.Error(ex, String.Empty);
            }
        }

        /// <summary>
        /// Handed to ContainerManager.Dispose as a callback when Zamknij is chosen in the tray
        /// menu. It disposes the container, optionally stops other instances, and then closes the
        /// UI.
        /// </summary>
        public void NotifyCanExit()
        {
            ContainerManager.Dispose();
            if (isNewInstance) {
                OnStopAll();
            }
            CloseUI();
        }

        public void OnStopAll(){
            try {
                // Checked again here so that a public call from elsewhere cannot kill other
                // instances unless this process is a new instance.
                if (isNewInstance) {
                    
                    Process current = Process.GetCurrentProcess();
                    foreach (Process process in Process.GetProcessesByName(current.ProcessName)) {
                        // Every process with the same name except this one is killed. A failed
                        // Kill is ignored, and each Process handle is disposed.
                        if (process.Id != current.Id) {
                            try {
                                process.Kill();
                            }
                            catch {}
                            process.Dispose();
                        }
                    }
                    current.Dispose();
                }
            }
            catch (Exception e) {
                Log.Error(e, "stop all");
            }

        }

        private void OnMenuClick(object sender, ToolStripItemClickedEventArgs e) {
            try {
                // The Tag values are the TrayMenuItem values set on the items in the constructor.
                TrayMenuItem tag =(TrayMenuItem)e.ClickedItem.Tag;
                switch (tag) {
                    case TrayMenuItem.EXIT:
                        Log.Trace("exit click");
                        // Only a true result closes the UI right away. NotifyCanExit is passed in
                        // as the callback.
                        if (ContainerManager.Dispose(NotifyCanExit)) {
                            CloseUI();
                        }
                        break;
                    case TrayMenuItem.DEBUG:
                        // The same menu item toggles the view. If the debug tab is showing, the
                        // form goes back to the view for _lastSyncState. Otherwise it fills
                        // txtDebug with the current log and shows it. Lines logged later appear
                        // only when the view is opened again.
                        if (tabWidoki.SelectedIndex == (int)Widoki.DEBUG) {
                            Widoki widok = GetWidokByState(_lastSyncState);
                            SetWidokIndex(widok);
                        } else {
                            txtDebug.ResetText();
                            txtDebug.Text = _sbLog.ToString();
                            SetWidokIndex(Widoki.DEBUG);
                        }
                        break;
                    case TrayMenuItem.DEBUG_COPY:
                        // Clipboard.SetText throws on an empty string, so with no logged lines the
                        // exception ends up in the catch below.
                        Clipboard.SetText(_sbLog.ToString());
                        break;

                }
                

            }
            catch (Exception ex) {
                Log.Error(ex, "form menu item click");
            }
        }

        /// <summary>
        /// Shows the system icon for the document's file extension in the given PictureBox, with
        /// the MIME type as its tooltip. For example, "umowa.docx" gives ".docx".
        /// </summary>
        private void SetDocIco(PictureBox pbox, AddInSprawdzDaneResponse doc)
        {
            try
            {
                var fileExt = string.Empty;
                if (doc != null && doc.DokumentNazwa != null && doc.DokumentNazwa != string.Empty)
                {
                    Log.Trace("Loading Extension " + doc.DokumentNazwa);
                }
                else
                {
                    Log.Trace("Loading Extension");
                }
                try
                {
                    // If doc is null, this line throws, the error is logged, and fileExt stays
                    // empty. A name with no extension also gives an empty fileExt. In both cases
                    // the box is left unchanged.
                    fileExt = System.IO.Path.GetExtension(doc.DokumentNazwa);
                    Log.Trace("Extension loaded");
                }
                catch (Exception x)
                {
                    Log.Error(x, "Extension load Error " + x.Message);
                }

                if (!string.IsNullOrEmpty(fileExt))
                {
                    try
                    {
                        Log.Trace("Try get ico");
                        var icon = IconHelper.IconFromExtension(fileExt, IconHelper.SystemIconSize.Large);
                        if (icon != null)
                        {
                            Log.Trace("Ico Loaded");
                        }
                        if (icon != null && icon.Handle != IntPtr.Zero)
                        {
                            // The old image is disposed only after the new bitmap is assigned, so
                            // the PictureBox never points at a disposed image.
                            Image img = pbox.Image;
                            pbox.Image = icon.ToBitmap() ;
                            if (img != null)
                            {
                                img.Dispose();
                                img = null;
                            }
                        }
                        // ToBitmap makes a separate Bitmap, so the icon can be disposed once the
                        // copy has been taken.
                        icon?.Dispose();
                    }
                    catch (Exception e)
                    {
                        Log.Error(e, "form ico load (SetDocIco)"+e.InnerException);
                    }
                    toolTip1.SetToolTip(pbox, MimeTypeHelper.GetMimeTypeByFileName(doc.DokumentNazwa));
                }
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        /// <summary>
        /// Must run on the UI thread, which SetState ensures. It records the state, shows the form,
        /// sets the status text from the enum's Description and switches the view.
        /// </summary>
        private void SafeOnStanChanged(SyncState stanAktualny)
        {
            try
            {
                _lastSyncState = stanAktualny;
                SetVisible(true);
                txtStan.Text = EnumHelper.GetEnumDescription(stanAktualny);
                Widoki widok = GetWidokByState(stanAktualny);
                SetWidok(widok);
            }
            catch (Exception e)
            {
                Log.Error(e, "form stan changed");
            }
        }

        private void SafeInvoker(Action func)
        {
            try
            {
                SafeInvoker(this, func);
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        private void SafeInvoker(System.Windows.Forms.Control destinationControl, Action func)
        {
            try
            {
                // If the form or the target control is already disposed, func is silently dropped.
                if (IsDisposed || destinationControl.IsDisposed)
                {
                    return;
                }
                if (destinationControl.InvokeRequired)
                {
                    // Invoke is synchronous, so a worker thread waits here until func has finished
                    // on the UI thread.
                    destinationControl.Invoke(func);
                }
                else
                {
                    func.Invoke();
                }
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        private void ShowBalloonTip(string txt)
        {
            try
            {
                ShowBalloonTip(txt, ToolTipIcon.Error);
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        private void ShowBalloonTip(string txt, ToolTipIcon icon)
        {
            try
            {
                // The balloon stays for 3000 ms. After CloseUI the tray icon is null, so this
                // throws and the error is logged.
                icoTrayNotify.ShowBalloonTip(3000, TitleParam, txt, icon);
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        private void SetVisible(bool isVisible)
        {
            try
            {
                Visible = isVisible;
                if (isVisible)
                {
                    WindowState = FormWindowState.Normal;
                    Show();
                    Focus();
                }
                else
                {
                    WindowState = FormWindowState.Minimized;
                }
                // Processes pending window messages, including repaint, before returning. Other
                // handlers may run re-entrantly at this point. Not once CloseUI has run (from the
                // VisibleChanged handler): Mono's DoEvents would take the quit message it posted.
                if (icoTrayNotify != null)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        /// <summary>
        /// Switches to the PROGRESS view first. If that is a real change, SafeSetWidok resets the
        /// bar to 0 with a maximum of 100, and then the value is applied. A percent outside the
        /// bar's range throws and is logged.
        /// </summary>
        public void OnProgress(long currentLength, int percent)
        {
            SafeInvoker(() =>
            {
                try
                {
                    SetWidok(Widoki.PROGRESS);
                    progressBarTransfer.Value = percent;
                    lblProcent.Text = String.Format("{0}%", percent);
                    lblPercentBytes.Text = String.Format("{0} / {1} KB", currentLength, currentLength);
                }
                catch (Exception e)
                {
                    Log.Error(e, "form progress");
                }
            });
        }

        /// <summary>
        /// Returns false when the tab is already selected, which tells SafeSetWidok to keep the
        /// current contents. It returns true after a change, and also after a logged exception.
        /// </summary>
        private bool SetWidokIndex(Widoki widok)
        {
            try
            {
                int index = (int)widok;
                if (tabWidoki.SelectedIndex == index)
                {
                    return false;
                } else
                {
                    tabWidoki.SelectedIndex = index;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
            return true;
        }

        /// <summary>
        /// Controls are reset only when the tab actually changes. Repeated OnProgress calls on the
        /// PROGRESS view keep the bar value, while a switch from INFO to PROGRESS sets Maximum to
        /// 100 and Value to 0.
        /// </summary>
        private void SafeSetWidok(Widoki widok)
        {
            try
            {

                if (!SetWidokIndex(widok))
                {
                    return;
                } 
                switch (widok)
                {
                    case Widoki.PROGRESS:
                        progressBarTransfer.Maximum = 100;
                        progressBarTransfer.Value = 0;
                        lblProcent.Text = String.Empty;
                        lblPercentBytes.Text = String.Empty;
                        lblProgressFileName.Text = String.Empty;
                        break;
                    case Widoki.ERROR:
                        txtErrorMsg.Text = String.Empty;
                        break;
                    case Widoki.PUSTE:
                        break;
                    case Widoki.DEBUG:
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "form set widok");
            }
        }

        private void SetWidok(Widoki widok)
        {
            try
            {
                SafeInvoker(() =>
                {
                    SafeSetWidok(widok);   
                });
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        /// <summary>
        /// States not listed here fall through to PUSTE, as does any exception. WYBOR opens the
        /// Zapis tab (index 6) and WYBOR_PIN opens the PIN tab (index 7).
        /// </summary>
        private static Widoki GetWidokByState(SyncState state)
        {
            try
            {
                switch (state)
                {
                    case SyncState.START:
                    case SyncState.BEZCZYNNOSC:
                    case SyncState.OTWIERANIE_DOKUMENTU:
                    case SyncState.MONITOROWANIE_ZMIAN_DOKUMENTU:
                    case SyncState.KONCZENIE_PROGRAMU:
                    case SyncState.SUKCES:
                        return Widoki.PUSTE;
                    case SyncState.SCIAGANIE_DOKUMENTU:
                    case SyncState.PODPIS_INVOKE:
                    case SyncState.PODPIS_POBIERANIE_DANYCH:
                    case SyncState.PODPIS_PRZYGOTOWANIE:
                    case SyncState.PODPIS_SKLADANIE:
                    case SyncState.PODPIS_WYSLANIE:
                        return Widoki.PROGRESS;
                    case SyncState.POBIERANIE_INFORMACJI_O_DOKUMENCIE:
                    case SyncState.POROWNYWANIE_DOKUMENTOW:
                    case SyncState.WYSYLANIE_DOKUMENTU:
                    case SyncState.WYCHWYCONO_ZMIANE_DOKUMENTU:
                    case SyncState.TWORZENIE_MIEJSCA_NA_DOKUMENT:
                    case SyncState.ZAPIS_DOKUMENTU:
                        return Widoki.INFO;
                    case SyncState.BLAD:
                        return Widoki.ERROR;
                    case SyncState.POBIERANIE_INFORMACJI_DRUKOWANIE_ETYKIET:
                    case SyncState.DRUKOWANIE_ETYKIET:
                        return Widoki.PRINT;
                    case SyncState.WYBOR:
                        return Widoki.WYBOR;
                    case SyncState.WYBOR_PIN:
                        return Widoki.WYBOR_PIN;
                    
                }
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
            return Widoki.PUSTE;
        }

        private void tabWidoki_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Arrow and Tab keys are swallowed so the user cannot move between views from the
                // keyboard. Only code changes the selected tab.
                if ((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Tab))
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, String.Empty);
            }
        }

        #region IMonitor Members
        public void OnLogMsg(String txt)
        {
            try
            {
                // The text is only appended and the call is not moved to the UI thread. The text
                // reaches the screen when the debug view is opened.
                _sbLog.AppendLine(txt);
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        public void HideUI()
        {
            try
            {
                // isError is cleared before the form is hidden. Without that, the VisibleChanged
                // raised by hiding could trigger auto-exit.
                isError = false;
                SafeInvoker(() =>
                {
                    SetVisible(false);
                });
            }
            catch (Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        public void ShowWarn(String txt)
        {
            SafeInvoker(() =>
            {
                try
                {
                        ShowBalloonTip(txt, ToolTipIcon.Warning);
                }
                catch (Exception e)
                {
                    Log.Error(e, "form warn txt");
                }
            });
        }

        public void SetPrintData(telrorix.AddIn.Core.Data.PrintData data)
        {
            // Runs on lblPrint's thread. A null data object leaves the print view unchanged.
            SafeInvoker(lblPrint, () =>
            {
                 try
                {
                    if (data != null)
                    {
                        lblPrint.Text = data.Printer;
                        txtPrintData.Text = data.DataEPL;
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e, String.Empty);
                }
            });
        }

        /// <summary>
        /// Set ProgressMaxValue first, because both labels divide by Maximum. For example, a value
        /// of 524288 with Maximum 1048576 shows "512/1024 KB" and "50 %". The KB figures use
        /// integer division by 1024. If the value is above Maximum, the labels are still updated
        /// but setting Value throws, and that error is swallowed.
        /// </summary>
        public Int32 ProgressValue
        {
            set
            {
                SafeInvoker(progressBarTransfer, () => {
                    try
                    {
                        lblPercentBytes.Text = String.Format("{0:F0}/{1:F0} KB", value / 1024, progressBarTransfer.Maximum / 1024);
                        lblProcent.Text = String.Format("{0:F0} %", (Convert.ToDouble(value) / Convert.ToDouble(progressBarTransfer.Maximum)) * 100);
                        progressBarTransfer.Value = value;
                    }
                    catch
                    {
                    }
                });
            }
        }

        public Int32 ProgressMaxValue
        {
            set
            {
                SafeInvoker(progressBarTransfer, () =>
                {
                    try
                    {
                        progressBarTransfer.Maximum = value;
                    }
                    catch
                    {
                    }
                });
            }
        }

        private void buttonZapis_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends "yes.<pismo id>.<dokument id>", for example "yes.15.402". Both ids are
                // read from the info labels that SafeLoadSprawdzDane fills in.
                ContainerManager.Container.Resolve<SessionManager>().SendMessage(String.Format("yes.{0}.{1}", lblInfoPismoId.Text, lblInfoIdDokumentu.Text));
            } catch(Exception ex)
            {
                Log.Error(ex, String.Empty);
            }
        }

        private void buttonNieZapis_Click(object sender, EventArgs e)
        {
            try
            {
                // After hiding, the form switches to the INFO view, so the save prompt is not what
                // shows the next time the window appears.
                HideUI();
                SetWidok(Widoki.INFO);
            }
            catch (Exception ex)
            {
                Log.Error(ex, String.Empty);
            }
        }

        public void ShowError(String txt)
        {
            SafeInvoker(() =>
            {
                try
                {
                    // isError is set before SetState shows the form, so an AutoExit session can
                    // close from MainForm_VisibleChanged at that point.
                    isError = true;
                        ShowBalloonTip(txt);

                    SetState(SyncState.BLAD);
                    // This assignment must come after SetState. Switching to the ERROR tab clears
                    // txtErrorMsg, and on the UI thread that switch has already run by this line.
                    txtErrorMsg.Text = txt;

                }
                catch (Exception e)
                {
                    Log.Error(e, "form warn txt");
                }
            });
        }

        public void SetState(SyncState ostatniStan)
        {
            try
            {
                SafeInvoker(() =>
                {
                    SafeOnStanChanged(ostatniStan);
                });
                // Refresh repaints the status label at once instead of waiting for the next paint.
                txtStan?.Refresh();
            }
            catch(Exception e)
            {
                Log.Error(e, String.Empty);
            }
        }

        public void SafeLoadSprawdzDane(AddInSprawdzDaneResponse doc)
        {
            // call only from safe invoker!
            try
            {
                // A null response is ignored and all three views keep their earlier contents.
                if (doc == null)
                {
                    return;
                }
                // The same response fills the info, Zapis and progress views. The info labels also
                // supply the ids that buttonZapis_Click sends.
                labelNazwaDokumenu.Text = doc.DokumentNazwa;

                lblInfoFileName.Text = doc.DokumentNazwa;
                toolTip2.SetToolTip(lblInfoFileName, doc.DokumentNazwa);
                lblInfoIdDokumentu.Text = Convert.ToString(doc.DokumentId);
                lblInfoPismo.Text = doc.PismoNazwa;
                lblInfoPismoId.Text = Convert.ToString(doc.PismoId);
                SetDocIco(imgInfoIco, doc);
                SetDocIco(imageInfoIcoXls, doc);
                labelNazwaDokumenu.Text = doc.DokumentNazwa;
                lblProgressFileName.Text = doc.DokumentNazwa;
                toolTip2.SetToolTip(lblProgressFileName, doc.DokumentNazwa);
                SetDocIco(imgProgressIco, doc);
            }
            catch (Exception e)
            {
                Log.Error(e, "form load doc");
            }
        }

        public void LoadSprawdzDane(AddInSprawdzDaneResponse doc)
        {
            SafeInvoker(() =>
            {
                SafeLoadSprawdzDane(doc);
            });
        }

        #endregion

        protected override void OnClosed(EventArgs e)
        {
            
            base.OnClosed(e);
        }

        private void btnZatwierdzPin_Click(object sender, EventArgs e) {
            try {
                // Sends "pin." followed by the entered text, then clears the box so the value does
                // not stay on screen.
                ContainerManager.Container.Resolve<SessionManager>().SendMessage(String.Format("pin.{0}", txtPin.Text));
                txtPin.Text = "";
            }
            catch (Exception ex) {
                Log.Error(ex, String.Empty);
            }
        }

        /// <summary>
        /// Each value must equal the tab's position in tabWidoki, which follows the Controls.Add
        /// order in the designer: progress, info, error, puste, debug, print, Zapis, PIN.
        /// Reordering the tabs changes which view every state opens.
        /// </summary>
        enum Widoki
        {
            PROGRESS = 0,
            INFO = 1,
            ERROR = 2,
            PUSTE = 3,
            DEBUG = 4,
            PRINT = 5,
            WYBOR = 6,
            WYBOR_PIN = 7,
        }

    
    }
}
