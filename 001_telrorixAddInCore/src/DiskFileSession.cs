/*
 * Prepares a per-document temporary copy on disk. Init picks a fresh hidden, timestamped folder
 * under one of three base locations and reserves an empty file named after the document or its id.
 * Save streams downloaded content into that file and records its initial size and times. Later
 * calls make the file read-only, copy it to a ".tmp" duplicate, hash either file and watch it for
 * changes. IsValid, DirPath, FileName and FilePath set by Init are the state every later method
 * relies on, and Dispose stops the watcher but leaves the files on disk.
 */
using Autofac;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace telrorix.AddIn.Core {

    public class DiskFileSession : IDisposable {

        protected global::NLog.Logger Log = global::NLog.LogManager.GetCurrentClassLogger();

        public bool IsValid { get; protected set; }
        protected SessionConfig Config { get; set; }
        public ILifetimeScope Container { get; protected set; }
        public string DirPath { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public long InitialFileLength { get; set; }
        public DateTime InitialFileCreationTime { get; set; }
        public DateTime InitialFileLastAccessTime { get; set; }
        public DateTime InitialFileLastWriteTime { get; set; }
        /// <summary>
        /// Derived from FilePath, e.g. "doc.pdf" gives "doc.pdf.tmp", so it only has meaning once
        /// Init has set FilePath.
        /// </summary>
        public string FileDuplicatePath => string.Format("{0}.tmp", FilePath);

        /// <summary>
        /// Invoked only from OnChanged. It must be assigned before StartMonitoring, which will not
        /// start a watcher without it.
        /// </summary>
        public Action OnFileChanged;
        private FileSystemWatcher _watcher;

        /// <summary>
        /// The config is resolved from the scope passed in. Init later replaces the logger with one
        /// tagged by the document id.
        /// </summary>
        public DiskFileSession(ILifetimeScope container) {
            Container = container;
            Config = container.Resolve<SessionConfig>();
            Log = Config.GetLogger(GetType().Name);
        }

        public void Init(addin.proxy.AddInSprawdzDaneResponse dokument) {
            try {
                // IsValid is reset first, so any early return or exception leaves the session
                // marked unusable.
                IsValid = false;
                Check.Require(dokument != null, "Brak informacji o dokumencie");
                Log = Config.GetLogger(string.Format("{0}.{1}", GetType().Name, dokument.DokumentId));
                Log.Debug("disk session init");
                string tempDirPath = string.Empty;
                // The first base is LocalApplicationData\Temp plus the app's temp subfolder,
                // unless the user-level TEMPEZDPUW variable is set, in which case its value is
                // used. Errors while reading the variable are ignored and keep the default.
                tempDirPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                tempDirPath = Path.Combine(tempDirPath, "Temp", Constants.Path.TELRORIX_TEMP);
                try {
                    var TEMPEZDPUW = Environment.GetEnvironmentVariable("TEMPEZDPUW", EnvironmentVariableTarget.User);
                    Log.Debug($"zmienna uzytkownika TEMPEZDPUW: {TEMPEZDPUW}");
                    if (TEMPEZDPUW != null) {
                        tempDirPath = TEMPEZDPUW;
                    }
                }
                catch (Exception) {
                }
                // Each fallback runs only if the previous folder does not exist. TryCreateDstDir
                // returns an empty string on failure, and Directory.Exists is false for that.
                // Setting DirPath again at each later check is harmless, because dstDirPath no
                // longer changes once a folder exists.
                string dstDirPath = TryCreateDstDir(tempDirPath, 1);
                if (Directory.Exists(dstDirPath)) {
                    DirPath = dstDirPath;
                }
                else {
                    // The second base comes from an environment variable named by a constant. If
                    // that variable is unset, Path.Combine throws and the outer catch ends Init
                    // with IsValid false.
                    tempDirPath = Environment.GetEnvironmentVariable(Constants.Path.WINDOWS_ENV);
                    tempDirPath = Path.Combine(tempDirPath, Constants.Path.TELRORIX_TEMP);
                    dstDirPath = TryCreateDstDir(tempDirPath, 2);
                }
                if (Directory.Exists(dstDirPath)) {
                    DirPath = dstDirPath;
                }
                else {
                    tempDirPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    tempDirPath = Path.Combine(tempDirPath, Constants.Path.TELRORIX_TEMP);
                    dstDirPath = TryCreateDstDir(tempDirPath, 3);
                }
                if (Directory.Exists(dstDirPath)) {
                    DirPath = dstDirPath;
                }
                else {
                    Log.Warn("temp dir failed");
                    // Returning here leaves IsValid false and FilePath unset.
                    return;
                }
                Log.Debug("temp dir dst path {0}", DirPath);
                // Invalid file-name characters are stripped, e.g. "a:b?.pdf" becomes "ab.pdf". The
                // extension is taken here because the id-based fallback name below needs it.
                string dstFileName = GetValidFileName(dokument.DokumentNazwa);
                string extension = string.Empty;
                try {
                    extension = Path.GetExtension(dstFileName).TrimStart('.');
                }
                catch {
                }
                // Both give the extension without its dot ("pdf"); the value is only used below
                // to build "{id}.{ext}".
                if (string.IsNullOrEmpty(extension)) {
                    extension = GetExtension(dstFileName);
                }
                if (string.IsNullOrEmpty(extension)) {
                    Log.Warn("file extension not found {0} {1}", dokument.DokumentNazwa, dstFileName);
                }
                // The cleaned document name is tried first. TryCreateDstPath returns a path only
                // when the file did not exist before and exists after it creates an empty
                // placeholder. An empty name, an existing file or a creation error each give an
                // empty string.
                string dstFilePath = TryCreateDstPath(dstFileName, DirPath, 1);
                if (!string.IsNullOrEmpty(dstFilePath)) {
                    IsValid = File.Exists(dstFilePath);
                    if (IsValid) {
                        FileName = dstFileName;
                        FilePath = dstFilePath;
                    }
                }
                if (!IsValid) {
                    // The fallback name is built from the document id. For example, id 42 with
                    // extension "pdf" gives "42.pdf"; with no extension, "42." ends with a dot and
                    // is reduced to "42".
                    dstFileName = string.Format("{0}.{1}", dokument.DokumentId, extension);
                    if (dstFileName.EndsWith(".")) {
                        dstFileName = dokument.DokumentId.ToString();
                    }
                    dstFilePath = TryCreateDstPath(dstFileName, DirPath, 2);
                    if (!string.IsNullOrEmpty(dstFilePath)) {
                        IsValid = File.Exists(dstFilePath);
                        if (IsValid) {
                            FileName = dstFileName;
                            FilePath = dstFilePath;
                        }
                    }
                }
                if (IsValid) {
                    Log.Info("dst path {0}", FilePath);
                }
                else {
                    Log.Error("no temp dst path");
                }
            }
            catch (Exception ex) {
                // Any exception lands here and leaves IsValid false; a null dokument is logged
                // with id -1.
                Log.Error(ex, "init disk session {0}", dokument == null ? -1 : dokument.DokumentId);
            }
        }

        /// <summary>
        /// The name is the current time to the millisecond, e.g. "20240101120000123", so each try
        /// usually gets a fresh folder; the attempt number only tags log lines.
        /// </summary>
        private string TryCreateDstDir(string dirBasePath, int attempt) {
            try {
                string dirName = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                string dirPath = Path.Combine(dirBasePath, dirName);
                // EnsureDir swallows its own errors, so success is judged only by whether the
                // folder exists afterwards.
                EnsureDir(dirPath);
                Log.Debug("try temp dir #{2} {1} {0}", dirPath, Directory.Exists(dirPath), attempt);
                if (!Directory.Exists(dirPath)) {
                    Log.Debug("temp dir not exists");
                    return string.Empty;
                }
                return dirPath;
            }
            catch (Exception ex) {
                Log.Error(ex, "try temp dir #{1} {0}", dirBasePath, attempt);
            }
            return string.Empty;
        }

        private string TryCreateDstPath(string fileName, string dirBasePath, int attempt) {
            try {
                string testPath = Path.Combine(dirBasePath, fileName);
                if (!File.Exists(testPath)) {
                    Log.Trace("try temp file #{1} {0}", testPath, attempt);
                    // Disposing at once closes the handle that File.Create returns, so the empty
                    // placeholder is not held open when Save later reopens it with
                    // FileMode.Create.
                    File.Create(testPath).Dispose();
                    if (File.Exists(testPath)) {
                        return testPath;
                    }
                }
            }
            catch (Exception ex) {
                Log.Error(ex, "try temp file #{1} {0}", fileName, attempt);
            }
            return string.Empty;
        }

        /// <summary>
        /// Characters are removed, not replaced. A null name throws here, and Init's catch handles
        /// it.
        /// </summary>
        private static string GetValidFileName(string fileName) {
            var invalidChars = Path.GetInvalidFileNameChars();
            return new string(fileName.Where(x => !invalidChars.Contains(x)).ToArray());
        }

        private void EnsureDir(string dirPath) {
            try {
                if (!Directory.Exists(dirPath)) {
                    Directory.CreateDirectory(dirPath);
                    // The initializer writes the Hidden and NotContentIndexed attributes onto the
                    // folder just created. The Create that follows does nothing for a directory
                    // that already exists.
                    new DirectoryInfo(dirPath) { Attributes = FileAttributes.Hidden | FileAttributes.Directory | FileAttributes.NotContentIndexed }.Create();
                }
            }
            catch (Exception ex) {
                Log.Error(ex, string.Format("ensure dir {0}", dirPath));
            }
        }

        /// <summary>
        /// Used only when Path.GetExtension gave nothing or threw. It takes the text after the last
        /// dot and lowercases it, e.g. "Report.PDF" gives "pdf", while a name without a dot gives
        /// an empty string.
        /// </summary>
        private static string GetExtension(string fileName, int maxExtensionLength = 8) {
            fileName = fileName == null ? string.Empty : fileName.Trim();
            if (string.IsNullOrEmpty(fileName)) {
                return string.Empty;
            }
            if (fileName.Contains('.')) {
                int index = fileName.LastIndexOf('.');
                if (index >= 0) {
                    return fileName.Substring(index + 1).ToLower();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Requires FilePath from a successful Init. A null FileByteStream or an unset FilePath
        /// makes the copy throw, which is caught and returns false.
        /// </summary>
        public bool Save(addin.proxy.AddInDownloadFileResponse dokumentDownload) {
            Log.Debug("save {0} {1} {2} {3}", dokumentDownload.FileByteStream != null, dokumentDownload.FileLength, FileName, File.Exists(FilePath));
            try {
                var inputStream = dokumentDownload.FileByteStream;
                if (dokumentDownload.FileLength == 0 && inputStream?.CanSeek == true) {
                    var size = inputStream.Length;
                }
                // FileMode.Create truncates the placeholder, so the file holds exactly the bytes
                // read from the stream.
                using (var outputStream = new FileStream(FilePath, FileMode.Create, FileAccess.Write)) {
                    int chunkSize = Config.SaveChunkSize;
                    byte[] buffer = new byte[chunkSize];
                    int totalBytes = 0;
                    while (true) {
                        // Reads up to SaveChunkSize bytes per pass until Read returns 0, so
                        // FileLength does not bound the copy. For example, a 10,000-byte stream
                        // with a 4,096-byte chunk is typically written as 4,096, 4,096 and 1,808
                        // bytes.
                        int readBytes = inputStream.Read(buffer, 0, chunkSize);
                        if (Log.IsTraceEnabled) {
                            Log.Trace("save rb {0} tb {1}", readBytes, totalBytes.ToString());
                        }
                        if (readBytes == 0) {
                            break;
                        }
                        outputStream.Write(buffer, 0, readBytes);
                        totalBytes += readBytes;
                    }
                    outputStream.Close();
                    Log.Trace("save file complete");
                    // Length and times are read after the stream is closed, so they describe the
                    // finished file and serve as its initial values.
                    var info = new FileInfo(FilePath);
                    IsValid = info.Exists;
                    Log.Trace("saved file status {0} {1} {2}", IsValid, info.Exists, info.Length);
                    InitialFileLength = info.Length;
                    InitialFileCreationTime = info.CreationTime;
                    InitialFileLastAccessTime = info.LastAccessTime;
                    InitialFileLastWriteTime = info.LastWriteTime;
                    return true;
                }
            }
            catch (Exception ex) {
                Log.Error(ex, "save file");
            }
            return false;
        }

        public void SetReadOnly() {
            try {
                Log.Trace(() => "file set read-only");
                // This replaces all attributes, so any other flag on the file is cleared. The
                // read-back below only feeds the trace log.
                File.SetAttributes(FilePath, FileAttributes.ReadOnly | FileAttributes.Archive);
                var attributes = File.GetAttributes(FilePath);
                bool isReadOnly = (attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
                bool isArchive = (attributes & FileAttributes.Archive) == FileAttributes.Archive;
                Log.Trace(() => $"file atts {attributes} {isReadOnly} {isArchive}");
            }
            catch (Exception ex) {
                Log.Error(ex, "file set read-only");
            }
        }

        /// <summary>
        /// Returns true only when the duplicate exists and is non-empty, so a copy of a 0-byte file
        /// still reports false.
        /// </summary>
        public bool CreateDuplicate() {
            try {
                int testCount = Config.CreateDuplicateTest;
                Log.Trace(() => $"try duplicate '{FileDuplicatePath}'");
                // An existing duplicate is kept as it is, because the loop below runs only while
                // the duplicate is missing.
                if (File.Exists(FileDuplicatePath)) {
                    Log.Warn("duplicate already exists");
                }
                // Makes up to CreateDuplicateTest copy attempts and sleeps
                // CreateDuplicateTestInterval only between failed attempts; with 3, it copies at
                // most three times and sleeps at most twice. Only IOException is retried. Any
                // other exception leaves the loop through the outer catch, and the result is still
                // checked afterwards.
                while (!File.Exists(FileDuplicatePath) && testCount-- > 0) {
                    try {
                        File.Copy(FilePath, FileDuplicatePath, true);
                    }
                    catch (IOException ex) {
                        Log.Warn(ex, "copy duplicate");
                    }
                    if (!File.Exists(FileDuplicatePath) && testCount > 0) {
                        Thread.Sleep(Config.CreateDuplicateTestInterval);
                    }
                }
            }
            catch (Exception ex) {
                Log.Error(ex, "create duplicate");
            }
            try {
                var info = new FileInfo(FileDuplicatePath);
                return info.Exists && info.Length > 0;
            }
            catch (Exception ex) {
                Log.Error(ex, "create duplicate info");
            }
            return false;
        }

        /// <summary>
        /// Returns an empty string instead of throwing whenever HashHelper fails, for both this
        /// method and MD5File.
        /// </summary>
        public string MD5Duplicate() {
            try {
                return HashHelper.FileMD5(FileDuplicatePath);
            }
            catch (Exception ex) {
                Log.Error(ex, "md5 duplicate");
            }
            return string.Empty;
        }

        public string MD5File() {
            try {
                return HashHelper.FileMD5(FilePath);
            }
            catch (Exception ex) {
                Log.Error(ex, "md5 file");
            }
            return string.Empty;
        }

        public bool DeleteDuplicateFile() {
            try {
                Log.Trace(() => "try delete duplicate");
                // Uses the same retry count and interval as CreateDuplicate. Delete errors are
                // ignored and the loop simply checks again.
                int testCount = Config.CreateDuplicateTest;
                while (File.Exists(FileDuplicatePath) && testCount-- > 0) {
                    try {
                        File.Delete(FileDuplicatePath);
                    }
                    catch {
                    }
                    if (File.Exists(FileDuplicatePath) && testCount > 0) {
                        Thread.Sleep(Config.CreateDuplicateTestInterval);
                    }
                }
                // True whenever no duplicate remains, including when none existed.
                return !File.Exists(FileDuplicatePath);
            }
            catch (Exception ex) {
                Log.Error(ex, "delete duplicate");
            }
            return false;
        }

        /// <summary>
        /// A case-insensitive suffix check on the full path. It is false before Init sets FilePath,
        /// and "a.xlsx" does not count as ".xls".
        /// </summary>
        public bool IsXls() {
            return !string.IsNullOrEmpty(FilePath) && FilePath.ToLower().EndsWith(".xls");
        }

        public bool IsZipx() {
            return !string.IsNullOrEmpty(FilePath) && FilePath.ToLower().EndsWith(".zipx");
        }

        public bool IsXml() {
            return !string.IsNullOrEmpty(FilePath) && FilePath.ToLower().EndsWith(".xml");
        }

        /// <summary>
        /// Needs OnFileChanged to be set and DirPath and FileName from Init. A second call does
        /// nothing while a watcher exists.
        /// </summary>
        public void StartMonitoring() {
            Log.Debug("start monitoring {0}", FilePath);
            try {
                if (OnFileChanged == null) {
                    Log.Warn("no file changed action");
                    return;
                }
                if (_watcher != null) {
                    Log.Debug("watcher exists");
                    return;
                }
                _watcher = new FileSystemWatcher();
                _watcher.Path = DirPath;
                // The filter is the exact file name, so events for other files in the folder are
                // not raised.
                _watcher.Filter = FileName;
                _watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.LastAccess | NotifyFilters.CreationTime | NotifyFilters.Security;
                // The handlers run on a thread-pool thread, not the caller's thread, and each one
                // catches its own exceptions.
                _watcher.Changed += OnChanged;
                _watcher.Created += OnCreated;
                _watcher.Deleted += OnDeleted;
                _watcher.EnableRaisingEvents = true;
                Log.Trace("watcher enabled {0}", _watcher.Path);
            }
            catch (Exception ex) {
                Log.Error(ex, "start monitoring");
            }
        }

        private void OnChanged(object sender, FileSystemEventArgs e) {
            try {
                Log.Fatal("ChangeType: {0} {1}", e.ChangeType, e.Name);
                Log.Debug("file changed event {1} {0}", FilePath, e.ChangeType);
                // Only Changed events reach OnFileChanged; Created and Deleted events are only
                // logged. Because the notify filter includes Attributes and LastAccess, attribute
                // or access-time changes to the file also count as changes.
                if (OnFileChanged != null) {
                    OnFileChanged();
                }
            }
            catch (Exception ex) {
                Log.Error(ex, "file changed event");
            }
        }

        private void OnCreated(object sender, FileSystemEventArgs e) {
            try {
                Log.Debug("file event {1} {0}", e.ChangeType, FilePath);
            }
            catch (Exception ex) {
                Log.Error(ex, "file created event");
            }
        }

        private void OnDeleted(object sender, FileSystemEventArgs e) {
            try {
                Log.Debug("file event {1} {0}", e.ChangeType, FilePath);
            }
            catch (Exception ex) {
                Log.Error(ex, "file deleted event");
            }
        }

        public void Dispose() {
            Log.Trace("disk session dispose");
            // Drops the scope and config references without disposing the scope, which this class
            // did not create. Disposing the watcher stops further events, and the temporary folder
            // and files remain on disk.
            if (Container != null) {
                Container = null;
                Config = null;
            }
            if (_watcher != null) {
                _watcher.Dispose();
                _watcher = null;
            }
            OnFileChanged = null;
        }
    }
}
