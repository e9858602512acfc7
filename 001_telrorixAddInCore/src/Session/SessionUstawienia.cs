/*
 * Lets the user choose a default certificate. It lists the current user's personal store
 * certificates that are time-valid now, shows a single-selection dialog, and sends the chosen
 * serial number to the server as a profile setting. Whether a certificate was saved or the dialog
 * was cancelled, it then hides the UI and closes the session. Errors while saving are reported
 * through OnError and end Start early, without closing the session.
 */
using Autofac;
using NLog;
using addin = telrorix.AddIn.Core.addin.proxy;
using telrorix.AddIn.Core.Service;
using telrorix.AddIn.Core.Utils;
using System;
using System.Security.Cryptography.X509Certificates;
using SystemException = System.Exception;
using SystemThreading = System.Threading;

namespace telrorix.AddIn.Core.Session
{
    public class SessionUstawienia : SessionBase
    {
        public SessionUstawienia(Autofac.ILifetimeScope container)
            : base(container)
        { }

        public override void Start()
        {
            Log.Trace("start ustawienia session");

            try
            {
                // The "MY" store is the current user's personal store; OpenExistingOnly fails
                // instead of creating it when it is missing.
                var certStore = new X509Store("MY", StoreLocation.CurrentUser);
                certStore.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection certCollection = certStore.Certificates;

                Log.Trace("cert count {0}", certCollection.Count);

                X509Certificate2Collection validCerts = null;

                // FindByTimeValid with validOnly false keeps certificates whose validity period
                // covers the current time, without chain validation, so expired or not-yet-valid
                // ones are not offered.
                validCerts = certCollection.Find(
                    X509FindType.FindByTimeValid, DateTime.Now, false);

                Log.Trace("cert valid count {0}", validCerts.Count);

                //Show users with valid certificates only  
                X509Certificate2Collection selected =
                    X509Certificate2UI.SelectFromCollection(validCerts,
                    "Wybór certyfikatu", "Wybierz domyślny certyfikat TELRORIX",
                    X509SelectionFlag.SingleSelection);

                // A cancelled dialog gives an empty collection and goes to the else branch, which
                // still closes the session.
                if (selected != null && selected.Count > 0)
                {
                    string serial = string.Empty;

                    // Only the first entry is read, since single selection returns at most one.
                    var selectedCollectionEnumerator = selected.GetEnumerator();
                    while (selectedCollectionEnumerator.MoveNext())
                    {
                        X509Certificate2 x509 = selectedCollectionEnumerator.Current;

                        serial = x509.SerialNumber;

                        Log.Info("Friendly Name: {0}", x509.FriendlyName);
                        Log.Info("Serial No: {0}", serial);

                        //In single selection mode, there can be only one selected.
                        break;
                    }
                    // The store is closed once the serial has been read; the server call below
                    // does not need it.
                    certStore.Close();

                    // A certificate with an empty serial is not sent, but the session still closes
                    // normally.
                    if (!string.IsNullOrEmpty(serial))
                    {
                        #region server

                        Log.Trace("tworzenie klienta proxy");

                        var telrorix = Container.Resolve<ProxyClient>();

                        // Unlike the signing session, this error call passes true as its second
                        // argument.
                        if (!telrorix.IsValid)
                        {
                            Log.Debug("proxy invalid");
                            OnError("Brak możliwości wysłania informacji o certyfikacie", true);
                            return;
                        }
                        #endregion server

                        Log.Trace("wysyłanie informacji do TELRORIX");

                        addin.proxy.AddInProfilUstawieniaRequest ustReq = new addin.proxy.AddInProfilUstawieniaRequest();

                        ustReq.Certyfikat = serial;

                        var ustResp = telrorix.AddInProfilUstawienia(ustReq);

                        // Only a missing reply or status 1 counts as failure; 0 or any other
                        // status is accepted.
                        if (ustResp == null || ustResp?.Status == 1)
                        {
                            OnError("Pojawił się problem z potwierdzeniem zapisania informacji o wybranym certyfikacie", true);
                            return;
                        }
                    }
                }
                else
                {
                    Log.Info("No cert selected");
                }

                // Reached after a save, an empty serial or no selection; all three hide the UI and
                // close the session.
                Container.Resolve<IMonitor>().HideUI();

                CloseSession();
            }
            catch (SystemThreading.ThreadAbortException ex)
            {
                // An abort also closes the session, while the condition exceptions below only
                // report an error.
                Log.Error(ex, "Przerwano wykonywanie startu");
                CloseSession();
            }
            catch (PostconditionException pex)
            {
                OnError(pex.Message, true, pex);
            }
            catch (PreconditionException pex)
            {
                OnError(pex.Message, true, pex);
            }
        }

        public override void Dispose()
        {
            Log.Trace("ustawienia dispose");

            base.Dispose();
        }
    }
}
