namespace telrorix.AddIn.Core.addin.api
{
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SyncReplyClient : System.ServiceModel.ClientBase<ISyncReply>, ISyncReply {

        public SyncReplyClient() {
        }

        public SyncReplyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SyncReplyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SyncReplyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SyncReplyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1 ISyncReply.AddinPobierzIdentyfikatoryDokumentowDoDruku(AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest request) {
            return base.Channel.AddinPobierzIdentyfikatoryDokumentowDoDruku(request);
        }

        public AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse AddinPobierzIdentyfikatoryDokumentowDoDruku(AddinPobierzIdentyfikatoryDokumentowDoDruku AddinPobierzIdentyfikatoryDokumentowDoDruku1) {
            AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest inValue = new AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest();
            inValue.AddinPobierzIdentyfikatoryDokumentowDoDruku = AddinPobierzIdentyfikatoryDokumentowDoDruku1;
            AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1 retVal = ((ISyncReply)(this)).AddinPobierzIdentyfikatoryDokumentowDoDruku(inValue);
            return retVal.AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1> ISyncReply.AddinPobierzIdentyfikatoryDokumentowDoDrukuAsync(AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest request) {
            return base.Channel.AddinPobierzIdentyfikatoryDokumentowDoDrukuAsync(request);
        }

        public Task<AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1> AddinPobierzIdentyfikatoryDokumentowDoDrukuAsync(AddinPobierzIdentyfikatoryDokumentowDoDruku AddinPobierzIdentyfikatoryDokumentowDoDruku) {
            AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest inValue = new AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest();
            inValue.AddinPobierzIdentyfikatoryDokumentowDoDruku = AddinPobierzIdentyfikatoryDokumentowDoDruku;
            return ((ISyncReply)(this)).AddinPobierzIdentyfikatoryDokumentowDoDrukuAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddinUtworzTokenDoDrukuResponse1 ISyncReply.AddinUtworzTokenDoDruku(AddinUtworzTokenDoDrukuRequest request) {
            return base.Channel.AddinUtworzTokenDoDruku(request);
        }

        public AddinUtworzTokenDoDrukuResponse AddinUtworzTokenDoDruku(AddinUtworzTokenDoDruku AddinUtworzTokenDoDruku1) {
            AddinUtworzTokenDoDrukuRequest inValue = new AddinUtworzTokenDoDrukuRequest();
            inValue.AddinUtworzTokenDoDruku = AddinUtworzTokenDoDruku1;
            AddinUtworzTokenDoDrukuResponse1 retVal = ((ISyncReply)(this)).AddinUtworzTokenDoDruku(inValue);
            return retVal.AddinUtworzTokenDoDrukuResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<AddinUtworzTokenDoDrukuResponse1> ISyncReply.AddinUtworzTokenDoDrukuAsync(AddinUtworzTokenDoDrukuRequest request) {
            return base.Channel.AddinUtworzTokenDoDrukuAsync(request);
        }

        public Task<AddinUtworzTokenDoDrukuResponse1> AddinUtworzTokenDoDrukuAsync(AddinUtworzTokenDoDruku AddinUtworzTokenDoDruku) {
            AddinUtworzTokenDoDrukuRequest inValue = new AddinUtworzTokenDoDrukuRequest();
            inValue.AddinUtworzTokenDoDruku = AddinUtworzTokenDoDruku;
            return ((ISyncReply)(this)).AddinUtworzTokenDoDrukuAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddinPobierzZalcznikDoDrukuResponse1 ISyncReply.AddinPobierzZalcznikDoDruku(AddinPobierzZalcznikDoDrukuRequest request) {
            return base.Channel.AddinPobierzZalcznikDoDruku(request);
        }

        public AddinPobierzZalcznikDoDrukuResponse AddinPobierzZalcznikDoDruku(AddinPobierzZalcznikDoDruku AddinPobierzZalcznikDoDruku1) {
            AddinPobierzZalcznikDoDrukuRequest inValue = new AddinPobierzZalcznikDoDrukuRequest();
            inValue.AddinPobierzZalcznikDoDruku = AddinPobierzZalcznikDoDruku1;
            AddinPobierzZalcznikDoDrukuResponse1 retVal = ((ISyncReply)(this)).AddinPobierzZalcznikDoDruku(inValue);
            return retVal.AddinPobierzZalcznikDoDrukuResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<AddinPobierzZalcznikDoDrukuResponse1> ISyncReply.AddinPobierzZalcznikDoDrukuAsync(AddinPobierzZalcznikDoDrukuRequest request) {
            return base.Channel.AddinPobierzZalcznikDoDrukuAsync(request);
        }

        public Task<AddinPobierzZalcznikDoDrukuResponse1> AddinPobierzZalcznikDoDrukuAsync(AddinPobierzZalcznikDoDruku AddinPobierzZalcznikDoDruku) {
            AddinPobierzZalcznikDoDrukuRequest inValue = new AddinPobierzZalcznikDoDrukuRequest();
            inValue.AddinPobierzZalcznikDoDruku = AddinPobierzZalcznikDoDruku;
            return ((ISyncReply)(this)).AddinPobierzZalcznikDoDrukuAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UstawWidokPrzekazResponse1 ISyncReply.UstawWidokPrzekaz(UstawWidokPrzekazRequest request) {
            return base.Channel.UstawWidokPrzekaz(request);
        }

        public UstawWidokPrzekazResponse UstawWidokPrzekaz(UstawWidokPrzekaz UstawWidokPrzekaz1) {
            UstawWidokPrzekazRequest inValue = new UstawWidokPrzekazRequest();
            inValue.UstawWidokPrzekaz = UstawWidokPrzekaz1;
            UstawWidokPrzekazResponse1 retVal = ((ISyncReply)(this)).UstawWidokPrzekaz(inValue);
            return retVal.UstawWidokPrzekazResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<UstawWidokPrzekazResponse1> ISyncReply.UstawWidokPrzekazAsync(UstawWidokPrzekazRequest request) {
            return base.Channel.UstawWidokPrzekazAsync(request);
        }

        public Task<UstawWidokPrzekazResponse1> UstawWidokPrzekazAsync(UstawWidokPrzekaz UstawWidokPrzekaz) {
            UstawWidokPrzekazRequest inValue = new UstawWidokPrzekazRequest();
            inValue.UstawWidokPrzekaz = UstawWidokPrzekaz;
            return ((ISyncReply)(this)).UstawWidokPrzekazAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UstawWidokFormularzaResponse1 ISyncReply.UstawWidokFormularza(UstawWidokFormularzaRequest request) {
            return base.Channel.UstawWidokFormularza(request);
        }

        public UstawWidokFormularzaResponse UstawWidokFormularza(UstawWidokFormularza UstawWidokFormularza1) {
            UstawWidokFormularzaRequest inValue = new UstawWidokFormularzaRequest();
            inValue.UstawWidokFormularza = UstawWidokFormularza1;
            UstawWidokFormularzaResponse1 retVal = ((ISyncReply)(this)).UstawWidokFormularza(inValue);
            return retVal.UstawWidokFormularzaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<UstawWidokFormularzaResponse1> ISyncReply.UstawWidokFormularzaAsync(UstawWidokFormularzaRequest request) {
            return base.Channel.UstawWidokFormularzaAsync(request);
        }

        public Task<UstawWidokFormularzaResponse1> UstawWidokFormularzaAsync(UstawWidokFormularza UstawWidokFormularza) {
            UstawWidokFormularzaRequest inValue = new UstawWidokFormularzaRequest();
            inValue.UstawWidokFormularza = UstawWidokFormularza;
            return ((ISyncReply)(this)).UstawWidokFormularzaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DokumentLokalizacjaResponse1 ISyncReply.DokumentLokalizacja(DokumentLokalizacjaRequest request) {
            return base.Channel.DokumentLokalizacja(request);
        }

        public DokumentLokalizacjaResponse DokumentLokalizacja(DokumentLokalizacja DokumentLokalizacja1) {
            DokumentLokalizacjaRequest inValue = new DokumentLokalizacjaRequest();
            inValue.DokumentLokalizacja = DokumentLokalizacja1;
            DokumentLokalizacjaResponse1 retVal = ((ISyncReply)(this)).DokumentLokalizacja(inValue);
            return retVal.DokumentLokalizacjaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<DokumentLokalizacjaResponse1> ISyncReply.DokumentLokalizacjaAsync(DokumentLokalizacjaRequest request) {
            return base.Channel.DokumentLokalizacjaAsync(request);
        }

        public Task<DokumentLokalizacjaResponse1> DokumentLokalizacjaAsync(DokumentLokalizacja DokumentLokalizacja) {
            DokumentLokalizacjaRequest inValue = new DokumentLokalizacjaRequest();
            inValue.DokumentLokalizacja = DokumentLokalizacja;
            return ((ISyncReply)(this)).DokumentLokalizacjaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AktualizujDokumentResponse1 ISyncReply.AktualizujDokument(AktualizujDokumentRequest request) {
            return base.Channel.AktualizujDokument(request);
        }

        public AktualizujDokumentResponse AktualizujDokument(AktualizujDokument AktualizujDokument1) {
            AktualizujDokumentRequest inValue = new AktualizujDokumentRequest();
            inValue.AktualizujDokument = AktualizujDokument1;
            AktualizujDokumentResponse1 retVal = ((ISyncReply)(this)).AktualizujDokument(inValue);
            return retVal.AktualizujDokumentResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<AktualizujDokumentResponse1> ISyncReply.AktualizujDokumentAsync(AktualizujDokumentRequest request) {
            return base.Channel.AktualizujDokumentAsync(request);
        }

        public Task<AktualizujDokumentResponse1> AktualizujDokumentAsync(AktualizujDokument AktualizujDokument) {
            AktualizujDokumentRequest inValue = new AktualizujDokumentRequest();
            inValue.AktualizujDokument = AktualizujDokument;
            return ((ISyncReply)(this)).AktualizujDokumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RejestrujDokumentResponse1 ISyncReply.RejestrujDokument(RejestrujDokumentRequest request) {
            return base.Channel.RejestrujDokument(request);
        }

        public RejestrujDokumentResponse RejestrujDokument(RejestrujDokument RejestrujDokument1) {
            RejestrujDokumentRequest inValue = new RejestrujDokumentRequest();
            inValue.RejestrujDokument = RejestrujDokument1;
            RejestrujDokumentResponse1 retVal = ((ISyncReply)(this)).RejestrujDokument(inValue);
            return retVal.RejestrujDokumentResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<RejestrujDokumentResponse1> ISyncReply.RejestrujDokumentAsync(RejestrujDokumentRequest request) {
            return base.Channel.RejestrujDokumentAsync(request);
        }

        public Task<RejestrujDokumentResponse1> RejestrujDokumentAsync(RejestrujDokument RejestrujDokument) {
            RejestrujDokumentRequest inValue = new RejestrujDokumentRequest();
            inValue.RejestrujDokument = RejestrujDokument;
            return ((ISyncReply)(this)).RejestrujDokumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzJednostkeResponse1 ISyncReply.PobierzJednostke(PobierzJednostkeRequest request) {
            return base.Channel.PobierzJednostke(request);
        }

        public PobierzJednostkeResponse PobierzJednostke(PobierzJednostke PobierzJednostke1) {
            PobierzJednostkeRequest inValue = new PobierzJednostkeRequest();
            inValue.PobierzJednostke = PobierzJednostke1;
            PobierzJednostkeResponse1 retVal = ((ISyncReply)(this)).PobierzJednostke(inValue);
            return retVal.PobierzJednostkeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzJednostkeResponse1> ISyncReply.PobierzJednostkeAsync(PobierzJednostkeRequest request) {
            return base.Channel.PobierzJednostkeAsync(request);
        }

        public Task<PobierzJednostkeResponse1> PobierzJednostkeAsync(PobierzJednostke PobierzJednostke) {
            PobierzJednostkeRequest inValue = new PobierzJednostkeRequest();
            inValue.PobierzJednostke = PobierzJednostke;
            return ((ISyncReply)(this)).PobierzJednostkeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzWszytkieJednostkiResponse1 ISyncReply.PobierzWszytkieJednostki(PobierzWszytkieJednostkiRequest request) {
            return base.Channel.PobierzWszytkieJednostki(request);
        }

        public PobierzWszytkieJednostkiResponse PobierzWszytkieJednostki(PobierzWszytkieJednostki PobierzWszytkieJednostki1) {
            PobierzWszytkieJednostkiRequest inValue = new PobierzWszytkieJednostkiRequest();
            inValue.PobierzWszytkieJednostki = PobierzWszytkieJednostki1;
            PobierzWszytkieJednostkiResponse1 retVal = ((ISyncReply)(this)).PobierzWszytkieJednostki(inValue);
            return retVal.PobierzWszytkieJednostkiResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzWszytkieJednostkiResponse1> ISyncReply.PobierzWszytkieJednostkiAsync(PobierzWszytkieJednostkiRequest request) {
            return base.Channel.PobierzWszytkieJednostkiAsync(request);
        }

        public Task<PobierzWszytkieJednostkiResponse1> PobierzWszytkieJednostkiAsync(PobierzWszytkieJednostki PobierzWszytkieJednostki) {
            PobierzWszytkieJednostkiRequest inValue = new PobierzWszytkieJednostkiRequest();
            inValue.PobierzWszytkieJednostki = PobierzWszytkieJednostki;
            return ((ISyncReply)(this)).PobierzWszytkieJednostkiAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UtworzKoszulkeResponse1 ISyncReply.UtworzKoszulke(UtworzKoszulkeRequest request) {
            return base.Channel.UtworzKoszulke(request);
        }

        public UtworzKoszulkeResponse UtworzKoszulke(UtworzKoszulke UtworzKoszulke1) {
            UtworzKoszulkeRequest inValue = new UtworzKoszulkeRequest();
            inValue.UtworzKoszulke = UtworzKoszulke1;
            UtworzKoszulkeResponse1 retVal = ((ISyncReply)(this)).UtworzKoszulke(inValue);
            return retVal.UtworzKoszulkeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<UtworzKoszulkeResponse1> ISyncReply.UtworzKoszulkeAsync(UtworzKoszulkeRequest request) {
            return base.Channel.UtworzKoszulkeAsync(request);
        }

        public Task<UtworzKoszulkeResponse1> UtworzKoszulkeAsync(UtworzKoszulke UtworzKoszulke) {
            UtworzKoszulkeRequest inValue = new UtworzKoszulkeRequest();
            inValue.UtworzKoszulke = UtworzKoszulke;
            return ((ISyncReply)(this)).UtworzKoszulkeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UtworzFormularzKoszulkiResponse1 ISyncReply.UtworzFormularzKoszulki(UtworzFormularzKoszulkiRequest request) {
            return base.Channel.UtworzFormularzKoszulki(request);
        }

        public UtworzFormularzKoszulkiResponse UtworzFormularzKoszulki(UtworzFormularzKoszulki UtworzFormularzKoszulki1) {
            UtworzFormularzKoszulkiRequest inValue = new UtworzFormularzKoszulkiRequest();
            inValue.UtworzFormularzKoszulki = UtworzFormularzKoszulki1;
            UtworzFormularzKoszulkiResponse1 retVal = ((ISyncReply)(this)).UtworzFormularzKoszulki(inValue);
            return retVal.UtworzFormularzKoszulkiResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<UtworzFormularzKoszulkiResponse1> ISyncReply.UtworzFormularzKoszulkiAsync(UtworzFormularzKoszulkiRequest request) {
            return base.Channel.UtworzFormularzKoszulkiAsync(request);
        }

        public Task<UtworzFormularzKoszulkiResponse1> UtworzFormularzKoszulkiAsync(UtworzFormularzKoszulki UtworzFormularzKoszulki) {
            UtworzFormularzKoszulkiRequest inValue = new UtworzFormularzKoszulkiRequest();
            inValue.UtworzFormularzKoszulki = UtworzFormularzKoszulki;
            return ((ISyncReply)(this)).UtworzFormularzKoszulkiAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZakonczKoszulkeResponse1 ISyncReply.ZakonczKoszulke(ZakonczKoszulkeRequest request) {
            return base.Channel.ZakonczKoszulke(request);
        }

        public ZakonczKoszulkeResponse ZakonczKoszulke(ZakonczKoszulke ZakonczKoszulke1) {
            ZakonczKoszulkeRequest inValue = new ZakonczKoszulkeRequest();
            inValue.ZakonczKoszulke = ZakonczKoszulke1;
            ZakonczKoszulkeResponse1 retVal = ((ISyncReply)(this)).ZakonczKoszulke(inValue);
            return retVal.ZakonczKoszulkeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<ZakonczKoszulkeResponse1> ISyncReply.ZakonczKoszulkeAsync(ZakonczKoszulkeRequest request) {
            return base.Channel.ZakonczKoszulkeAsync(request);
        }

        public Task<ZakonczKoszulkeResponse1> ZakonczKoszulkeAsync(ZakonczKoszulke ZakonczKoszulke) {
            ZakonczKoszulkeRequest inValue = new ZakonczKoszulkeRequest();
            inValue.ZakonczKoszulke = ZakonczKoszulke;
            return ((ISyncReply)(this)).ZakonczKoszulkeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrzekazKoszulkeResponse1 ISyncReply.PrzekazKoszulke(PrzekazKoszulkeRequest request) {
            return base.Channel.PrzekazKoszulke(request);
        }

        public PrzekazKoszulkeResponse PrzekazKoszulke(PrzekazKoszulke PrzekazKoszulke1) {
            PrzekazKoszulkeRequest inValue = new PrzekazKoszulkeRequest();
            inValue.PrzekazKoszulke = PrzekazKoszulke1;
            PrzekazKoszulkeResponse1 retVal = ((ISyncReply)(this)).PrzekazKoszulke(inValue);
            return retVal.PrzekazKoszulkeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PrzekazKoszulkeResponse1> ISyncReply.PrzekazKoszulkeAsync(PrzekazKoszulkeRequest request) {
            return base.Channel.PrzekazKoszulkeAsync(request);
        }

        public Task<PrzekazKoszulkeResponse1> PrzekazKoszulkeAsync(PrzekazKoszulke PrzekazKoszulke) {
            PrzekazKoszulkeRequest inValue = new PrzekazKoszulkeRequest();
            inValue.PrzekazKoszulke = PrzekazKoszulke;
            return ((ISyncReply)(this)).PrzekazKoszulkeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AktualizujKoszulkeResponse1 ISyncReply.AktualizujKoszulke(AktualizujKoszulkeRequest request) {
            return base.Channel.AktualizujKoszulke(request);
        }

        public AktualizujKoszulkeResponse AktualizujKoszulke(AktualizujKoszulke AktualizujKoszulke1) {
            AktualizujKoszulkeRequest inValue = new AktualizujKoszulkeRequest();
            inValue.AktualizujKoszulke = AktualizujKoszulke1;
            AktualizujKoszulkeResponse1 retVal = ((ISyncReply)(this)).AktualizujKoszulke(inValue);
            return retVal.AktualizujKoszulkeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<AktualizujKoszulkeResponse1> ISyncReply.AktualizujKoszulkeAsync(AktualizujKoszulkeRequest request) {
            return base.Channel.AktualizujKoszulkeAsync(request);
        }

        public Task<AktualizujKoszulkeResponse1> AktualizujKoszulkeAsync(AktualizujKoszulke AktualizujKoszulke) {
            AktualizujKoszulkeRequest inValue = new AktualizujKoszulkeRequest();
            inValue.AktualizujKoszulke = AktualizujKoszulke;
            return ((ISyncReply)(this)).AktualizujKoszulkeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzKoszulkeResponse1 ISyncReply.PobierzKoszulke(PobierzKoszulkeRequest request) {
            return base.Channel.PobierzKoszulke(request);
        }

        public PobierzKoszulkeResponse PobierzKoszulke(PobierzKoszulke PobierzKoszulke1) {
            PobierzKoszulkeRequest inValue = new PobierzKoszulkeRequest();
            inValue.PobierzKoszulke = PobierzKoszulke1;
            PobierzKoszulkeResponse1 retVal = ((ISyncReply)(this)).PobierzKoszulke(inValue);
            return retVal.PobierzKoszulkeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzKoszulkeResponse1> ISyncReply.PobierzKoszulkeAsync(PobierzKoszulkeRequest request) {
            return base.Channel.PobierzKoszulkeAsync(request);
        }

        public Task<PobierzKoszulkeResponse1> PobierzKoszulkeAsync(PobierzKoszulke PobierzKoszulke) {
            PobierzKoszulkeRequest inValue = new PobierzKoszulkeRequest();
            inValue.PobierzKoszulke = PobierzKoszulke;
            return ((ISyncReply)(this)).PobierzKoszulkeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzKoszulkiResponse1 ISyncReply.PobierzKoszulki(PobierzKoszulkiRequest request) {
            return base.Channel.PobierzKoszulki(request);
        }

        public PobierzKoszulkiResponse PobierzKoszulki(PobierzKoszulki PobierzKoszulki1) {
            PobierzKoszulkiRequest inValue = new PobierzKoszulkiRequest();
            inValue.PobierzKoszulki = PobierzKoszulki1;
            PobierzKoszulkiResponse1 retVal = ((ISyncReply)(this)).PobierzKoszulki(inValue);
            return retVal.PobierzKoszulkiResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzKoszulkiResponse1> ISyncReply.PobierzKoszulkiAsync(PobierzKoszulkiRequest request) {
            return base.Channel.PobierzKoszulkiAsync(request);
        }

        public Task<PobierzKoszulkiResponse1> PobierzKoszulkiAsync(PobierzKoszulki PobierzKoszulki) {
            PobierzKoszulkiRequest inValue = new PobierzKoszulkiRequest();
            inValue.PobierzKoszulki = PobierzKoszulki;
            return ((ISyncReply)(this)).PobierzKoszulkiAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        KoszulkiStatusResponse1 ISyncReply.KoszulkiStatus(KoszulkiStatusRequest request) {
            return base.Channel.KoszulkiStatus(request);
        }

        public KoszulkiStatusResponse KoszulkiStatus(KoszulkiStatus KoszulkiStatus1) {
            KoszulkiStatusRequest inValue = new KoszulkiStatusRequest();
            inValue.KoszulkiStatus = KoszulkiStatus1;
            KoszulkiStatusResponse1 retVal = ((ISyncReply)(this)).KoszulkiStatus(inValue);
            return retVal.KoszulkiStatusResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<KoszulkiStatusResponse1> ISyncReply.KoszulkiStatusAsync(KoszulkiStatusRequest request) {
            return base.Channel.KoszulkiStatusAsync(request);
        }

        public Task<KoszulkiStatusResponse1> KoszulkiStatusAsync(KoszulkiStatus KoszulkiStatus) {
            KoszulkiStatusRequest inValue = new KoszulkiStatusRequest();
            inValue.KoszulkiStatus = KoszulkiStatus;
            return ((ISyncReply)(this)).KoszulkiStatusAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RejestrujWplywResponse1 ISyncReply.RejestrujWplyw(RejestrujWplywRequest request) {
            return base.Channel.RejestrujWplyw(request);
        }

        public RejestrujWplywResponse RejestrujWplyw(RejestrujWplyw RejestrujWplyw1) {
            RejestrujWplywRequest inValue = new RejestrujWplywRequest();
            inValue.RejestrujWplyw = RejestrujWplyw1;
            RejestrujWplywResponse1 retVal = ((ISyncReply)(this)).RejestrujWplyw(inValue);
            return retVal.RejestrujWplywResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<RejestrujWplywResponse1> ISyncReply.RejestrujWplywAsync(RejestrujWplywRequest request) {
            return base.Channel.RejestrujWplywAsync(request);
        }

        public Task<RejestrujWplywResponse1> RejestrujWplywAsync(RejestrujWplyw RejestrujWplyw) {
            RejestrujWplywRequest inValue = new RejestrujWplywRequest();
            inValue.RejestrujWplyw = RejestrujWplyw;
            return ((ISyncReply)(this)).RejestrujWplywAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrzeniesPracownikaResponse1 ISyncReply.PrzeniesPracownika(PrzeniesPracownikaRequest request) {
            return base.Channel.PrzeniesPracownika(request);
        }

        public PrzeniesPracownikaResponse PrzeniesPracownika(PrzeniesPracownika PrzeniesPracownika1) {
            PrzeniesPracownikaRequest inValue = new PrzeniesPracownikaRequest();
            inValue.PrzeniesPracownika = PrzeniesPracownika1;
            PrzeniesPracownikaResponse1 retVal = ((ISyncReply)(this)).PrzeniesPracownika(inValue);
            return retVal.PrzeniesPracownikaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PrzeniesPracownikaResponse1> ISyncReply.PrzeniesPracownikaAsync(PrzeniesPracownikaRequest request) {
            return base.Channel.PrzeniesPracownikaAsync(request);
        }

        public Task<PrzeniesPracownikaResponse1> PrzeniesPracownikaAsync(PrzeniesPracownika PrzeniesPracownika) {
            PrzeniesPracownikaRequest inValue = new PrzeniesPracownikaRequest();
            inValue.PrzeniesPracownika = PrzeniesPracownika;
            return ((ISyncReply)(this)).PrzeniesPracownikaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DodajPracownikaResponse1 ISyncReply.DodajPracownika(DodajPracownikaRequest request) {
            return base.Channel.DodajPracownika(request);
        }

        public DodajPracownikaResponse DodajPracownika(DodajPracownika DodajPracownika1) {
            DodajPracownikaRequest inValue = new DodajPracownikaRequest();
            inValue.DodajPracownika = DodajPracownika1;
            DodajPracownikaResponse1 retVal = ((ISyncReply)(this)).DodajPracownika(inValue);
            return retVal.DodajPracownikaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<DodajPracownikaResponse1> ISyncReply.DodajPracownikaAsync(DodajPracownikaRequest request) {
            return base.Channel.DodajPracownikaAsync(request);
        }

        public Task<DodajPracownikaResponse1> DodajPracownikaAsync(DodajPracownika DodajPracownika) {
            DodajPracownikaRequest inValue = new DodajPracownikaRequest();
            inValue.DodajPracownika = DodajPracownika;
            return ((ISyncReply)(this)).DodajPracownikaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzWszytskichPracownikowResponse1 ISyncReply.PobierzWszytskichPracownikow(PobierzWszytskichPracownikowRequest request) {
            return base.Channel.PobierzWszytskichPracownikow(request);
        }

        public PobierzWszytskichPracownikowResponse PobierzWszytskichPracownikow(PobierzWszytskichPracownikow PobierzWszytskichPracownikow1) {
            PobierzWszytskichPracownikowRequest inValue = new PobierzWszytskichPracownikowRequest();
            inValue.PobierzWszytskichPracownikow = PobierzWszytskichPracownikow1;
            PobierzWszytskichPracownikowResponse1 retVal = ((ISyncReply)(this)).PobierzWszytskichPracownikow(inValue);
            return retVal.PobierzWszytskichPracownikowResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzWszytskichPracownikowResponse1> ISyncReply.PobierzWszytskichPracownikowAsync(PobierzWszytskichPracownikowRequest request) {
            return base.Channel.PobierzWszytskichPracownikowAsync(request);
        }

        public Task<PobierzWszytskichPracownikowResponse1> PobierzWszytskichPracownikowAsync(PobierzWszytskichPracownikow PobierzWszytskichPracownikow) {
            PobierzWszytskichPracownikowRequest inValue = new PobierzWszytskichPracownikowRequest();
            inValue.PobierzWszytskichPracownikow = PobierzWszytskichPracownikow;
            return ((ISyncReply)(this)).PobierzWszytskichPracownikowAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzPracownikaResponse1 ISyncReply.PobierzPracownika(PobierzPracownikaRequest request) {
            return base.Channel.PobierzPracownika(request);
        }

        public PobierzPracownikaResponse PobierzPracownika(PobierzPracownika PobierzPracownika1) {
            PobierzPracownikaRequest inValue = new PobierzPracownikaRequest();
            inValue.PobierzPracownika = PobierzPracownika1;
            PobierzPracownikaResponse1 retVal = ((ISyncReply)(this)).PobierzPracownika(inValue);
            return retVal.PobierzPracownikaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzPracownikaResponse1> ISyncReply.PobierzPracownikaAsync(PobierzPracownikaRequest request) {
            return base.Channel.PobierzPracownikaAsync(request);
        }

        public Task<PobierzPracownikaResponse1> PobierzPracownikaAsync(PobierzPracownika PobierzPracownika) {
            PobierzPracownikaRequest inValue = new PobierzPracownikaRequest();
            inValue.PobierzPracownika = PobierzPracownika;
            return ((ISyncReply)(this)).PobierzPracownikaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzInstalacjeResponse1 ISyncReply.PobierzInstalacje(PobierzInstalacjeRequest request) {
            return base.Channel.PobierzInstalacje(request);
        }

        public PobierzInstalacjeResponse PobierzInstalacje(PobierzInstalacje PobierzInstalacje1) {
            PobierzInstalacjeRequest inValue = new PobierzInstalacjeRequest();
            inValue.PobierzInstalacje = PobierzInstalacje1;
            PobierzInstalacjeResponse1 retVal = ((ISyncReply)(this)).PobierzInstalacje(inValue);
            return retVal.PobierzInstalacjeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzInstalacjeResponse1> ISyncReply.PobierzInstalacjeAsync(PobierzInstalacjeRequest request) {
            return base.Channel.PobierzInstalacjeAsync(request);
        }

        public Task<PobierzInstalacjeResponse1> PobierzInstalacjeAsync(PobierzInstalacje PobierzInstalacje) {
            PobierzInstalacjeRequest inValue = new PobierzInstalacjeRequest();
            inValue.PobierzInstalacje = PobierzInstalacje;
            return ((ISyncReply)(this)).PobierzInstalacjeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StanSprawyResponse1 ISyncReply.StanSprawy(StanSprawyRequest request) {
            return base.Channel.StanSprawy(request);
        }

        public StanSprawyResponse StanSprawy(StanSprawy StanSprawy1) {
            StanSprawyRequest inValue = new StanSprawyRequest();
            inValue.StanSprawy = StanSprawy1;
            StanSprawyResponse1 retVal = ((ISyncReply)(this)).StanSprawy(inValue);
            return retVal.StanSprawyResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<StanSprawyResponse1> ISyncReply.StanSprawyAsync(StanSprawyRequest request) {
            return base.Channel.StanSprawyAsync(request);
        }

        public Task<StanSprawyResponse1> StanSprawyAsync(StanSprawy StanSprawy) {
            StanSprawyRequest inValue = new StanSprawyRequest();
            inValue.StanSprawy = StanSprawy;
            return ((ISyncReply)(this)).StanSprawyAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        KolejnyNumerTeczkiRwaResponse1 ISyncReply.KolejnyNumerTeczkiRwa(KolejnyNumerTeczkiRwaRequest request) {
            return base.Channel.KolejnyNumerTeczkiRwa(request);
        }

        public KolejnyNumerTeczkiRwaResponse KolejnyNumerTeczkiRwa(KolejnyNumerTeczkiRwa KolejnyNumerTeczkiRwa1) {
            KolejnyNumerTeczkiRwaRequest inValue = new KolejnyNumerTeczkiRwaRequest();
            inValue.KolejnyNumerTeczkiRwa = KolejnyNumerTeczkiRwa1;
            KolejnyNumerTeczkiRwaResponse1 retVal = ((ISyncReply)(this)).KolejnyNumerTeczkiRwa(inValue);
            return retVal.KolejnyNumerTeczkiRwaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<KolejnyNumerTeczkiRwaResponse1> ISyncReply.KolejnyNumerTeczkiRwaAsync(KolejnyNumerTeczkiRwaRequest request) {
            return base.Channel.KolejnyNumerTeczkiRwaAsync(request);
        }

        public Task<KolejnyNumerTeczkiRwaResponse1> KolejnyNumerTeczkiRwaAsync(KolejnyNumerTeczkiRwa KolejnyNumerTeczkiRwa) {
            KolejnyNumerTeczkiRwaRequest inValue = new KolejnyNumerTeczkiRwaRequest();
            inValue.KolejnyNumerTeczkiRwa = KolejnyNumerTeczkiRwa;
            return ((ISyncReply)(this)).KolejnyNumerTeczkiRwaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzRwaResponse1 ISyncReply.PobierzRwa(PobierzRwaRequest request) {
            return base.Channel.PobierzRwa(request);
        }

        public PobierzRwaResponse PobierzRwa(PobierzRwa PobierzRwa1) {
            PobierzRwaRequest inValue = new PobierzRwaRequest();
            inValue.PobierzRwa = PobierzRwa1;
            PobierzRwaResponse1 retVal = ((ISyncReply)(this)).PobierzRwa(inValue);
            return retVal.PobierzRwaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzRwaResponse1> ISyncReply.PobierzRwaAsync(PobierzRwaRequest request) {
            return base.Channel.PobierzRwaAsync(request);
        }

        public Task<PobierzRwaResponse1> PobierzRwaAsync(PobierzRwa PobierzRwa) {
            PobierzRwaRequest inValue = new PobierzRwaRequest();
            inValue.PobierzRwa = PobierzRwa;
            return ((ISyncReply)(this)).PobierzRwaAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DodajZalacznikResponse1 ISyncReply.DodajZalacznik(DodajZalacznikRequest request) {
            return base.Channel.DodajZalacznik(request);
        }

        public DodajZalacznikResponse DodajZalacznik(DodajZalacznik DodajZalacznik1) {
            DodajZalacznikRequest inValue = new DodajZalacznikRequest();
            inValue.DodajZalacznik = DodajZalacznik1;
            DodajZalacznikResponse1 retVal = ((ISyncReply)(this)).DodajZalacznik(inValue);
            return retVal.DodajZalacznikResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<DodajZalacznikResponse1> ISyncReply.DodajZalacznikAsync(DodajZalacznikRequest request) {
            return base.Channel.DodajZalacznikAsync(request);
        }

        public Task<DodajZalacznikResponse1> DodajZalacznikAsync(DodajZalacznik DodajZalacznik) {
            DodajZalacznikRequest inValue = new DodajZalacznikRequest();
            inValue.DodajZalacznik = DodajZalacznik;
            return ((ISyncReply)(this)).DodajZalacznikAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PobierzZalacznikResponse1 ISyncReply.PobierzZalacznik(PobierzZalacznikRequest request) {
            return base.Channel.PobierzZalacznik(request);
        }

        public PobierzZalacznikResponse PobierzZalacznik(PobierzZalacznik PobierzZalacznik1) {
            PobierzZalacznikRequest inValue = new PobierzZalacznikRequest();
            inValue.PobierzZalacznik = PobierzZalacznik1;
            PobierzZalacznikResponse1 retVal = ((ISyncReply)(this)).PobierzZalacznik(inValue);
            return retVal.PobierzZalacznikResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<PobierzZalacznikResponse1> ISyncReply.PobierzZalacznikAsync(PobierzZalacznikRequest request) {
            return base.Channel.PobierzZalacznikAsync(request);
        }

        public Task<PobierzZalacznikResponse1> PobierzZalacznikAsync(PobierzZalacznik PobierzZalacznik) {
            PobierzZalacznikRequest inValue = new PobierzZalacznikRequest();
            inValue.PobierzZalacznik = PobierzZalacznik;
            return ((ISyncReply)(this)).PobierzZalacznikAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AktualizujZalacznikResponse1 ISyncReply.AktualizujZalacznik(AktualizujZalacznikRequest request) {
            return base.Channel.AktualizujZalacznik(request);
        }

        public AktualizujZalacznikResponse AktualizujZalacznik(AktualizujZalacznik AktualizujZalacznik1) {
            AktualizujZalacznikRequest inValue = new AktualizujZalacznikRequest();
            inValue.AktualizujZalacznik = AktualizujZalacznik1;
            AktualizujZalacznikResponse1 retVal = ((ISyncReply)(this)).AktualizujZalacznik(inValue);
            return retVal.AktualizujZalacznikResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<AktualizujZalacznikResponse1> ISyncReply.AktualizujZalacznikAsync(AktualizujZalacznikRequest request) {
            return base.Channel.AktualizujZalacznikAsync(request);
        }

        public Task<AktualizujZalacznikResponse1> AktualizujZalacznikAsync(AktualizujZalacznik AktualizujZalacznik) {
            AktualizujZalacznikRequest inValue = new AktualizujZalacznikRequest();
            inValue.AktualizujZalacznik = AktualizujZalacznik;
            return ((ISyncReply)(this)).AktualizujZalacznikAsync(inValue);
        }
    }
}
