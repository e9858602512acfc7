/*
 * Finds a signing certificate by serial number on a PKCS#11 token and logs in to it with the card
 * PIN. The three-argument overload takes candidate driver DLLs, either the remembered one or those
 * from LookForPKCSDrivers. It tries each through the four-argument overload and disposes all state
 * after every miss, so the next try opens storage with the next driver. The four-argument overload
 * first reuses cached slot and certificate indexes, then scans every slot and certificate. On
 * success the driver is remembered and written back through SignatureHelper. Storage, slot,
 * session and cached indexes persist between calls until Logout or Dispose releases them.
 */
using System;
using SBPKCS11CertStorage;
using SBCryptoProv;
using SBCryptoProvPKCS11;
using SBPKCS11Base;
using System.IO;
using SBX509;
using NLog;
using telrorix.AddIn.Core.Utils;
using SBBaseClasses;
using System.Collections.Generic;
using System.Linq;
using Conditions;

namespace telrorix.AddIn.Core
{
    public class PKCS11CertProvider : IDisposable
    {
        /// <summary>
        /// Passed to Login as the user type.
        /// </summary>
        private const uint NormalUserType = 1;

        protected readonly Logger Log;
        /// <summary>
        /// -1 means no cached index; VerifyIfSlotAndTokenValid and VerifyCertificate set these, and
        /// the fast path in the next lookup reuses them.
        /// </summary>
        private int validSlotID = -1;
        private int validCertID = -1;
        /// <summary>
        /// Holds the raw registry value, which may be a semicolon-separated list, until a working
        /// driver replaces it.
        /// </summary>
        private string dll;
        /// <summary>
        /// Once set, later lookups try only this driver.
        /// </summary>
        private string validDriver;
        private TElPKCS11CertStorage pkcsCertStorage;
        private TElPKCS11SessionInfo pkcsSession;
        private TElPKCS11SlotInfo pkcsSlot;
        /// <summary>
        /// Only feed the informational log message in LookForPKCSDrivers.
        /// </summary>
        private bool czytnikKartDllExists;
        private bool czytnikKartDllFileExists;

        public PKCS11CertProvider()
        {
            Log = LogManager.GetLogger("telrorix.AddIn.Podpis." + GetType().Name);
        }

        public TElX509Certificate GetSignCertPKCS(string serial, string pinKarty)
        {
            // Uses the current UTC time as the signing time for the validity check.
            return GetSignCertPKCS(serial, pinKarty, DateTime.UtcNow);
        }

        public TElX509Certificate GetSignCertPKCS(string serial, string pinKarty, DateTime dataPodpisu)
        {
            var readers = string.IsNullOrWhiteSpace(validDriver) ? 
                LookForPKCSDrivers() : new Queue<string>(new[] { validDriver });

            // Throws FileNotFoundException when neither the registry nor the default folders give
            // an existing DLL.
            if (!readers.Any())
            {
                throw new FileNotFoundException("Nie znaleziono właściwego sterownika czytnika kart. Lokalizację pliku proszę dodać w rejestrze SOFTWARE\\Classes\\telrorix pod nazwą: CzytnikKartDLL");
            }

            TElX509Certificate cert = null;
            string reader = null;
            
            while (cert == null && readers.Any())
            {
                reader = readers.Dequeue();
                Log.Trace("Próba odczytu przy pomocy sterownika: " + reader);
                cert = GetSignCertPKCS(serial, pinKarty, dataPodpisu, reader);
                // Disposing nulls the storage, so the next four-argument call runs InitPKCS with
                // the next driver instead of reusing this one.
                if(cert == null)
                {
                    Dispose();
                }
            }

            // When every driver fails, validDriver keeps its earlier value.
            if (cert == null)
            {
                throw new KeyNotFoundException($"Nie odnaleziono certyfikatu z numerem seryjnym {serial}. Upewnij się że w rejestrze SOFTWARE\\Classes\\telrorix pod nazwą: CzytnikKartDLL zdefiniowano ścieżkę do prawidłowego sterownika czytnika kart.");
            }

            validDriver = reader;
            dll = validDriver;
            Log.Trace("Próba zapisu ścieżki sterownika do rejestru...");
            // A failed write is only logged; the certificate is returned either way.
            if (SignatureHelper.WriteToRegistry("CzytnikKartDLL", validDriver))
            {
                Log.Trace("Ścieżka zapisana");
            }
            else
            {
                Log.Trace("Zapis ścieżki nieudany");
            }
            return cert;
        }

        public TElX509Certificate GetSignCertPKCS(string serial, string pinKarty, DateTime dataPodpisu, string sterownikPath)
        {
            Log.Trace("Pobieranie certyfikatu...");

            // Storage is opened only when absent or disposed, so sterownikPath is ignored while
            // storage from an earlier call is still open.
            if (pkcsCertStorage == null || pkcsCertStorage.IsDisposed)
            {
                InitPKCS(sterownikPath);
            }

            // Fast path: the cached slot must still hold a token that opens a session, and the
            // cached certificate must still pass VerifyCertificate; a failure there logs out.
            if (validSlotID != -1 && validCertID != -1 && VerifyIfSlotAndTokenValid(validSlotID, pinKarty)
                && HandleExceptions(() => VerifyCertificate(serial, validCertID, dataPodpisu), true))
            {
                pkcsSession.Login(Convert.ToInt32(NormalUserType), pinKarty);
                return pkcsCertStorage.get_Certificates(validCertID);
            }

            // The cache is cleared before a full scan so a stale index cannot be returned.
            Logout();
            validCertID = -1;
            validSlotID = -1;

            Log.Trace("Szukanie prawidłowych slotów...");
            // Slots are scanned from the highest index down.
            for (int slotId = pkcsCertStorage.Module.SlotCount - 1; slotId >= 0; slotId--)
            {
                if (!VerifyIfSlotAndTokenValid(slotId, pinKarty))
                {
                    Logout();
                    continue;
                }

                validSlotID = slotId;

                // The count is read once, before looping over the certificates.
                var certsCount = pkcsCertStorage.Count;
                for (var i = 0; i < certsCount; i++)
                {
                    Log.Trace($"certsCount: {pkcsCertStorage.Count}");

                    // logout is false so the open session stays usable for the remaining
                    // certificates; a handled exception only skips this index.
                    if (!HandleExceptions(() => VerifyCertificate(serial, i, dataPodpisu), false))
                    {
                        continue;
                    }

                    Log.Trace("PKCS certificate found.");

                    // The PIN is used only after a certificate matches, and the certificate at
                    // that index is returned.
                    pkcsSession.Login(Convert.ToInt32(NormalUserType), pinKarty);

                    return pkcsCertStorage.get_Certificates(i);
                }

                Logout();
            }

            Log.Trace("Certyfikat nie znaleziony.");

            // null lets the three-argument overload move on to the next driver.
            return null;
        }

        /// <summary>
        /// As side effects this sets pkcsSlot, pkcsSession and validSlotID; it returns false when
        /// no token is present or OpenSession throws one of the exceptions HandleExceptions
        /// catches, which also logs out.
        /// </summary>
        private bool VerifyIfSlotAndTokenValid(int slotId, string pinKarty)
        {
            Log.Trace("Weryfikacja slotu i tokenu...");
            pkcsSlot = pkcsCertStorage.Module.get_Slot(slotId);

            var tokenOk = pkcsSlot.TokenPresent && HandleExceptions(() => pkcsSession = pkcsCertStorage.OpenSession(slotId, true));

            if (tokenOk)
            {
                validSlotID = slotId;
            }

            Log.Trace("Slot i token właściwy: " + tokenOk.ToString());

            return tokenOk;
        }

        /// <summary>
        /// The serial bytes become lowercase hex without dashes and are compared ignoring case;
        /// bytes 0A FF give "0aff", which matches "0AFF". The signing time must fall strictly
        /// between ValidFrom and ValidTo, and only a certificate that passes every check is cached
        /// in validCertID.
        /// </summary>
        private void VerifyCertificate(string serial, int certId, DateTime dataPodpisu)
        {
            Log.Trace($"Weryfikowanie certyfikatu na indexie:{certId}...");
            var cert = pkcsCertStorage.get_Certificates(certId);

            Log.Trace($"SubjectName:{cert.SubjectName.ToString()} CanSign:{cert.CanSign}");

            var serialNum = BitConverter.ToString(cert.SerialNumber).Replace("-", string.Empty).ToLower();

            Condition.Requires(serialNum.Equals(serial, StringComparison.CurrentCultureIgnoreCase)).IsTrue("Różne numery seryjne: " + serialNum + " != " + serial + " ");
            Condition.Ensures(cert.ValidFrom < dataPodpisu).IsTrue("Certyfikat użytkownika nie jest jeszcze ważny ");
            Condition.Ensures(cert.ValidTo > dataPodpisu).IsTrue("Certyfikat użytkownika utracił ważność ");

            Log.Trace("Prawidłowy certyfikat z ID:" + certId + " odnaleziony.");

            validCertID = certId;
            Log.Trace("Certyfikat prawidłowy");
        }

        /// <summary>
        /// Registry entries are split on ';', trimmed and kept in order if the file exists; any hit
        /// returns only those entries. Otherwise fixed vendor folders under both Program Files
        /// roots are probed, the x86 root being skipped when it equals the 64-bit one, followed by
        /// the SystemX86 and System folders.
        /// </summary>
        public Queue<string> LookForPKCSDrivers()
        {
            Log.Trace("Wyszukiwanie sterowników czytnika kart...");

            dll = SignatureHelper.ReadFromRegistry("CzytnikKartDLL");
            czytnikKartDllExists = !string.IsNullOrWhiteSpace(dll);
            var dlls = new Queue<string>();

            if (czytnikKartDllExists)
            {
                var dllEntries = dll.Split(';');
                foreach (var entry in dllEntries)
                {
                    var item = entry.Trim();
                    if (File.Exists(item))
                    {
                        dlls.Enqueue(item);
                    }
                }
                if (dlls.Count > 0)
                {
                    czytnikKartDllFileExists = true;
                    return dlls;
                }
                 
                Log.Info(!czytnikKartDllExists ? "Brak wybranego sterownika w rejestrze SOFTWARE\\Classes\\telrorix\\CzytnikKartDLL" : czytnikKartDllFileExists ? "Wartość Rejestru SOFTWARE\\Classes\\telrorix\\CzytnikKartDLL: " + dll : "Nie odnaleziono pliku " + dll + " wybranego w rejestrze SOFTWARE\\Classes\\telrorix\\CzytnikKartDLL");
            }
            var programfiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\";
            var programfilesx64 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\";
            var system = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\";
            var systemx86 = Environment.GetFolderPath(Environment.SpecialFolder.SystemX86) + "\\";
            var katalogi = new List<string>();
            if (!string.IsNullOrWhiteSpace(programfilesx64))
            {
                katalogi.Add(programfilesx64 + "CryptoTech\\CryptoCard\\");
                katalogi.Add(programfilesx64 + "Unizeto\\");
                katalogi.Add(programfilesx64 + "Sigillum\\");
                katalogi.Add(programfilesx64 + "WPW\\");
                katalogi.Add(programfilesx64 + "Comarch\\");
                katalogi.Add(programfilesx64 + @"Certum\SimplySign Desktop\proCertum SmartSign\");
                katalogi.Add(programfilesx64 + "ENCARD\\");
                katalogi.Add(programfilesx64 + @"Krajowa Izba Rozliczeniowa S.A\Szafir 2.0\bin\");



            }

            if (!string.IsNullOrWhiteSpace(programfiles) && !programfiles.Equals(programfilesx64))
            {
                katalogi.Add(programfiles + "CryptoTech\\CryptoCard\\");
                katalogi.Add(programfiles + "Unizeto\\");
                katalogi.Add(programfiles + "Sigillum\\");
                katalogi.Add(programfiles + "WPW\\");
                katalogi.Add(programfiles + "Comarch\\");
                katalogi.Add(programfiles + @"Certum\SimplySign Desktop\proCertum SmartSign\");
                katalogi.Add(programfiles + "ENCARD\\");
                katalogi.Add(programfiles + @"Krajowa Izba Rozliczeniowa S.A\Szafir 2.0\bin\");
            }
            if (!string.IsNullOrWhiteSpace(systemx86))
            {
                katalogi.Add(systemx86);
            }
            if (!string.IsNullOrWhiteSpace(system))
            {
                katalogi.Add(system);
            }

            var defaultSterownikiFileNames = new List<string>() { "CCPkiP11.dll", "CCP1164.dll", "pkcs11.dll", "cryptoCertumPKCS11.dll", "cryptoCertum3PKCS.dll", "enigmap11.dll", "PKCS.dll", "asepkcs.dll", "enigmap11-x64.dll", "CCGraphiteP11p.x86.dll", "CCGraphiteP11p.x64.dll" };

            // Every folder is probed for every known file name, so the queue is ordered by folder
            // first, then by name.
            katalogi.ForEach(location => defaultSterownikiFileNames.ForEach(file =>
            {
                var pathToDll = location + file;
                if (File.Exists(pathToDll))
                {
                    dlls.Enqueue(pathToDll);
                }
            }));

            Log.Trace("Odnalezione sterowniki: " + string.Join("; ", dlls));

            return dlls;
        }

        /// <summary>
        /// True only when the value parses as a boolean true, such as "True" in any case; a missing
        /// or unparseable value gives false.
        /// </summary>
        public bool IsPKCSPreferred()
        {
            Log.Trace("Sprawdzanie czy PKCS preferowany...");
            var pkcspreferd = false;
            var registryValue = SignatureHelper.ReadFromRegistry("PKCS");
            Log.Info("Wartość Rejestru SOFTWARE\\Classes\\telrorix\\PKCS: " + registryValue);
            if (registryValue != null)
            {
                if (bool.TryParse(registryValue, out bool parsed))
                {
                    pkcspreferd = parsed;
                }
            }
            Log.Trace("PKCS: " + pkcspreferd.ToString());
            return pkcspreferd;
        }

        /// <summary>
        /// Replaces pkcsCertStorage with a new storage bound to the given DLL and opens it, which
        /// loads the driver.
        /// </summary>
        private void InitPKCS(string sterownikPath)
        {
            Log.Trace("Inicjalizowanie providera PKCS...");
            pkcsCertStorage = new TElPKCS11CertStorage
            {
                CryptoProvider = new TElPKCS11CryptoProvider(),
                DLLName = sterownikPath
            };
            pkcsCertStorage.Open();
            Log.Trace("Provider PKCS zainicjalizowany");
        }

        /// <summary>
        /// Swallows ArgumentException and exceptions whose upper-cased message contains a
        /// token-not-present or token-not-recognized code; any other exception propagates to the
        /// caller. After a swallowed exception it logs out when asked and returns false.
        /// </summary>
        private bool HandleExceptions(Action operation, bool logout = true)
        {
            Log.Trace("Obsługiwanie wyjątków...");
            try
            {
                operation();
                Log.Trace("Brak wyjątków");
                return true;
            }
            catch (ArgumentException e)
            {
                Log.Warn(e, e.Message);
            }
            catch (Exception e) when (e.Message.ToUpper().Contains("CKR_TOKEN_NOT_PRESENT"))
            {
                Log.Warn(e, e.Message);
            }
            catch (Exception e) when (e.Message.ToUpper().Contains("CKR_TOKEN_NOT_RECOGNIZED"))
            {
                Log.Warn(e, e.Message);
            }

            Log.Trace("Wyjątki obsłużone");

            if (logout)
            {
                Logout();
            }

            return false;
        }

        /// <summary>
        /// Closes all sessions on the last slot visited, then disposes the current session object.
        /// </summary>
        public void Logout()
        {
            Log.Trace("Logging out...");

            if (pkcsSlot != null)
            {
                pkcsCertStorage?.CloseAllSessions(pkcsSlot);
            }
            pkcsSession?.Dispose();

            Log.Trace("Logged out");
        }

        /// <summary>
        /// The crypto provider is taken before Close so it can still be disposed afterwards;
        /// storage and session are nulled so the next lookup reinitializes, while the cached slot
        /// and certificate indexes are kept.
        /// </summary>
        public void Dispose()
        {
            Logout();
            Log.Trace("Disposing PKCS provider...");
            var cryptoProvider = pkcsCertStorage?.CryptoProvider;
            pkcsCertStorage?.Close();
            cryptoProvider?.Dispose();
            pkcsCertStorage?.Dispose();
            pkcsSession = null;
            pkcsCertStorage = null;
            Log.Trace("PKCS provider disposed");
        }

    }
}
