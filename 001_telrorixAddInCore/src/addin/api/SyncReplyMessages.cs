namespace telrorix.AddIn.Core.addin.api {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AddinPobierzIdentyfikatoryDokumentowDoDruku AddinPobierzIdentyfikatoryDokumentowDoDruku;
        
        public AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest() {
        }
        
        public AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest(telrorix.AddIn.Core.addin.api.AddinPobierzIdentyfikatoryDokumentowDoDruku AddinPobierzIdentyfikatoryDokumentowDoDruku) {
            this.AddinPobierzIdentyfikatoryDokumentowDoDruku = AddinPobierzIdentyfikatoryDokumentowDoDruku;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse;
        
        public AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1() {
        }
        
        public AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1(telrorix.AddIn.Core.addin.api.AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse) {
            this.AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse = AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddinUtworzTokenDoDrukuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AddinUtworzTokenDoDruku AddinUtworzTokenDoDruku;
        
        public AddinUtworzTokenDoDrukuRequest() {
        }
        
        public AddinUtworzTokenDoDrukuRequest(telrorix.AddIn.Core.addin.api.AddinUtworzTokenDoDruku AddinUtworzTokenDoDruku) {
            this.AddinUtworzTokenDoDruku = AddinUtworzTokenDoDruku;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddinUtworzTokenDoDrukuResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AddinUtworzTokenDoDrukuResponse AddinUtworzTokenDoDrukuResponse;
        
        public AddinUtworzTokenDoDrukuResponse1() {
        }
        
        public AddinUtworzTokenDoDrukuResponse1(telrorix.AddIn.Core.addin.api.AddinUtworzTokenDoDrukuResponse AddinUtworzTokenDoDrukuResponse) {
            this.AddinUtworzTokenDoDrukuResponse = AddinUtworzTokenDoDrukuResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddinPobierzZalcznikDoDrukuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AddinPobierzZalcznikDoDruku AddinPobierzZalcznikDoDruku;
        
        public AddinPobierzZalcznikDoDrukuRequest() {
        }
        
        public AddinPobierzZalcznikDoDrukuRequest(telrorix.AddIn.Core.addin.api.AddinPobierzZalcznikDoDruku AddinPobierzZalcznikDoDruku) {
            this.AddinPobierzZalcznikDoDruku = AddinPobierzZalcznikDoDruku;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddinPobierzZalcznikDoDrukuResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AddinPobierzZalcznikDoDrukuResponse AddinPobierzZalcznikDoDrukuResponse;
        
        public AddinPobierzZalcznikDoDrukuResponse1() {
        }
        
        public AddinPobierzZalcznikDoDrukuResponse1(telrorix.AddIn.Core.addin.api.AddinPobierzZalcznikDoDrukuResponse AddinPobierzZalcznikDoDrukuResponse) {
            this.AddinPobierzZalcznikDoDrukuResponse = AddinPobierzZalcznikDoDrukuResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UstawWidokPrzekazRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UstawWidokPrzekaz UstawWidokPrzekaz;
        
        public UstawWidokPrzekazRequest() {
        }
        
        public UstawWidokPrzekazRequest(telrorix.AddIn.Core.addin.api.UstawWidokPrzekaz UstawWidokPrzekaz) {
            this.UstawWidokPrzekaz = UstawWidokPrzekaz;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UstawWidokPrzekazResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UstawWidokPrzekazResponse UstawWidokPrzekazResponse;
        
        public UstawWidokPrzekazResponse1() {
        }
        
        public UstawWidokPrzekazResponse1(telrorix.AddIn.Core.addin.api.UstawWidokPrzekazResponse UstawWidokPrzekazResponse) {
            this.UstawWidokPrzekazResponse = UstawWidokPrzekazResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UstawWidokFormularzaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UstawWidokFormularza UstawWidokFormularza;
        
        public UstawWidokFormularzaRequest() {
        }
        
        public UstawWidokFormularzaRequest(telrorix.AddIn.Core.addin.api.UstawWidokFormularza UstawWidokFormularza) {
            this.UstawWidokFormularza = UstawWidokFormularza;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UstawWidokFormularzaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UstawWidokFormularzaResponse UstawWidokFormularzaResponse;
        
        public UstawWidokFormularzaResponse1() {
        }
        
        public UstawWidokFormularzaResponse1(telrorix.AddIn.Core.addin.api.UstawWidokFormularzaResponse UstawWidokFormularzaResponse) {
            this.UstawWidokFormularzaResponse = UstawWidokFormularzaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DokumentLokalizacjaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.DokumentLokalizacja DokumentLokalizacja;
        
        public DokumentLokalizacjaRequest() {
        }
        
        public DokumentLokalizacjaRequest(telrorix.AddIn.Core.addin.api.DokumentLokalizacja DokumentLokalizacja) {
            this.DokumentLokalizacja = DokumentLokalizacja;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DokumentLokalizacjaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.DokumentLokalizacjaResponse DokumentLokalizacjaResponse;
        
        public DokumentLokalizacjaResponse1() {
        }
        
        public DokumentLokalizacjaResponse1(telrorix.AddIn.Core.addin.api.DokumentLokalizacjaResponse DokumentLokalizacjaResponse) {
            this.DokumentLokalizacjaResponse = DokumentLokalizacjaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AktualizujDokumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AktualizujDokument AktualizujDokument;
        
        public AktualizujDokumentRequest() {
        }
        
        public AktualizujDokumentRequest(telrorix.AddIn.Core.addin.api.AktualizujDokument AktualizujDokument) {
            this.AktualizujDokument = AktualizujDokument;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AktualizujDokumentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AktualizujDokumentResponse AktualizujDokumentResponse;
        
        public AktualizujDokumentResponse1() {
        }
        
        public AktualizujDokumentResponse1(telrorix.AddIn.Core.addin.api.AktualizujDokumentResponse AktualizujDokumentResponse) {
            this.AktualizujDokumentResponse = AktualizujDokumentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RejestrujDokumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.RejestrujDokument RejestrujDokument;
        
        public RejestrujDokumentRequest() {
        }
        
        public RejestrujDokumentRequest(telrorix.AddIn.Core.addin.api.RejestrujDokument RejestrujDokument) {
            this.RejestrujDokument = RejestrujDokument;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RejestrujDokumentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.RejestrujDokumentResponse RejestrujDokumentResponse;
        
        public RejestrujDokumentResponse1() {
        }
        
        public RejestrujDokumentResponse1(telrorix.AddIn.Core.addin.api.RejestrujDokumentResponse RejestrujDokumentResponse) {
            this.RejestrujDokumentResponse = RejestrujDokumentResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzJednostkeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzJednostke PobierzJednostke;
        
        public PobierzJednostkeRequest() {
        }
        
        public PobierzJednostkeRequest(telrorix.AddIn.Core.addin.api.PobierzJednostke PobierzJednostke) {
            this.PobierzJednostke = PobierzJednostke;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzJednostkeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzJednostkeResponse PobierzJednostkeResponse;
        
        public PobierzJednostkeResponse1() {
        }
        
        public PobierzJednostkeResponse1(telrorix.AddIn.Core.addin.api.PobierzJednostkeResponse PobierzJednostkeResponse) {
            this.PobierzJednostkeResponse = PobierzJednostkeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzWszytkieJednostkiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzWszytkieJednostki PobierzWszytkieJednostki;
        
        public PobierzWszytkieJednostkiRequest() {
        }
        
        public PobierzWszytkieJednostkiRequest(telrorix.AddIn.Core.addin.api.PobierzWszytkieJednostki PobierzWszytkieJednostki) {
            this.PobierzWszytkieJednostki = PobierzWszytkieJednostki;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzWszytkieJednostkiResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzWszytkieJednostkiResponse PobierzWszytkieJednostkiResponse;
        
        public PobierzWszytkieJednostkiResponse1() {
        }
        
        public PobierzWszytkieJednostkiResponse1(telrorix.AddIn.Core.addin.api.PobierzWszytkieJednostkiResponse PobierzWszytkieJednostkiResponse) {
            this.PobierzWszytkieJednostkiResponse = PobierzWszytkieJednostkiResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UtworzKoszulkeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UtworzKoszulke UtworzKoszulke;
        
        public UtworzKoszulkeRequest() {
        }
        
        public UtworzKoszulkeRequest(telrorix.AddIn.Core.addin.api.UtworzKoszulke UtworzKoszulke) {
            this.UtworzKoszulke = UtworzKoszulke;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UtworzKoszulkeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UtworzKoszulkeResponse UtworzKoszulkeResponse;
        
        public UtworzKoszulkeResponse1() {
        }
        
        public UtworzKoszulkeResponse1(telrorix.AddIn.Core.addin.api.UtworzKoszulkeResponse UtworzKoszulkeResponse) {
            this.UtworzKoszulkeResponse = UtworzKoszulkeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UtworzFormularzKoszulkiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UtworzFormularzKoszulki UtworzFormularzKoszulki;
        
        public UtworzFormularzKoszulkiRequest() {
        }
        
        public UtworzFormularzKoszulkiRequest(telrorix.AddIn.Core.addin.api.UtworzFormularzKoszulki UtworzFormularzKoszulki) {
            this.UtworzFormularzKoszulki = UtworzFormularzKoszulki;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UtworzFormularzKoszulkiResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.UtworzFormularzKoszulkiResponse UtworzFormularzKoszulkiResponse;
        
        public UtworzFormularzKoszulkiResponse1() {
        }
        
        public UtworzFormularzKoszulkiResponse1(telrorix.AddIn.Core.addin.api.UtworzFormularzKoszulkiResponse UtworzFormularzKoszulkiResponse) {
            this.UtworzFormularzKoszulkiResponse = UtworzFormularzKoszulkiResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZakonczKoszulkeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.ZakonczKoszulke ZakonczKoszulke;
        
        public ZakonczKoszulkeRequest() {
        }
        
        public ZakonczKoszulkeRequest(telrorix.AddIn.Core.addin.api.ZakonczKoszulke ZakonczKoszulke) {
            this.ZakonczKoszulke = ZakonczKoszulke;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZakonczKoszulkeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.ZakonczKoszulkeResponse ZakonczKoszulkeResponse;
        
        public ZakonczKoszulkeResponse1() {
        }
        
        public ZakonczKoszulkeResponse1(telrorix.AddIn.Core.addin.api.ZakonczKoszulkeResponse ZakonczKoszulkeResponse) {
            this.ZakonczKoszulkeResponse = ZakonczKoszulkeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PrzekazKoszulkeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PrzekazKoszulke PrzekazKoszulke;
        
        public PrzekazKoszulkeRequest() {
        }
        
        public PrzekazKoszulkeRequest(telrorix.AddIn.Core.addin.api.PrzekazKoszulke PrzekazKoszulke) {
            this.PrzekazKoszulke = PrzekazKoszulke;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PrzekazKoszulkeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PrzekazKoszulkeResponse PrzekazKoszulkeResponse;
        
        public PrzekazKoszulkeResponse1() {
        }
        
        public PrzekazKoszulkeResponse1(telrorix.AddIn.Core.addin.api.PrzekazKoszulkeResponse PrzekazKoszulkeResponse) {
            this.PrzekazKoszulkeResponse = PrzekazKoszulkeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AktualizujKoszulkeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AktualizujKoszulke AktualizujKoszulke;
        
        public AktualizujKoszulkeRequest() {
        }
        
        public AktualizujKoszulkeRequest(telrorix.AddIn.Core.addin.api.AktualizujKoszulke AktualizujKoszulke) {
            this.AktualizujKoszulke = AktualizujKoszulke;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AktualizujKoszulkeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AktualizujKoszulkeResponse AktualizujKoszulkeResponse;
        
        public AktualizujKoszulkeResponse1() {
        }
        
        public AktualizujKoszulkeResponse1(telrorix.AddIn.Core.addin.api.AktualizujKoszulkeResponse AktualizujKoszulkeResponse) {
            this.AktualizujKoszulkeResponse = AktualizujKoszulkeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzKoszulkeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzKoszulke PobierzKoszulke;
        
        public PobierzKoszulkeRequest() {
        }
        
        public PobierzKoszulkeRequest(telrorix.AddIn.Core.addin.api.PobierzKoszulke PobierzKoszulke) {
            this.PobierzKoszulke = PobierzKoszulke;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzKoszulkeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzKoszulkeResponse PobierzKoszulkeResponse;
        
        public PobierzKoszulkeResponse1() {
        }
        
        public PobierzKoszulkeResponse1(telrorix.AddIn.Core.addin.api.PobierzKoszulkeResponse PobierzKoszulkeResponse) {
            this.PobierzKoszulkeResponse = PobierzKoszulkeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzKoszulkiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzKoszulki PobierzKoszulki;
        
        public PobierzKoszulkiRequest() {
        }
        
        public PobierzKoszulkiRequest(telrorix.AddIn.Core.addin.api.PobierzKoszulki PobierzKoszulki) {
            this.PobierzKoszulki = PobierzKoszulki;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzKoszulkiResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzKoszulkiResponse PobierzKoszulkiResponse;
        
        public PobierzKoszulkiResponse1() {
        }
        
        public PobierzKoszulkiResponse1(telrorix.AddIn.Core.addin.api.PobierzKoszulkiResponse PobierzKoszulkiResponse) {
            this.PobierzKoszulkiResponse = PobierzKoszulkiResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class KoszulkiStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.KoszulkiStatus KoszulkiStatus;
        
        public KoszulkiStatusRequest() {
        }
        
        public KoszulkiStatusRequest(telrorix.AddIn.Core.addin.api.KoszulkiStatus KoszulkiStatus) {
            this.KoszulkiStatus = KoszulkiStatus;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class KoszulkiStatusResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.KoszulkiStatusResponse KoszulkiStatusResponse;
        
        public KoszulkiStatusResponse1() {
        }
        
        public KoszulkiStatusResponse1(telrorix.AddIn.Core.addin.api.KoszulkiStatusResponse KoszulkiStatusResponse) {
            this.KoszulkiStatusResponse = KoszulkiStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RejestrujWplywRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.RejestrujWplyw RejestrujWplyw;
        
        public RejestrujWplywRequest() {
        }
        
        public RejestrujWplywRequest(telrorix.AddIn.Core.addin.api.RejestrujWplyw RejestrujWplyw) {
            this.RejestrujWplyw = RejestrujWplyw;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RejestrujWplywResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.RejestrujWplywResponse RejestrujWplywResponse;
        
        public RejestrujWplywResponse1() {
        }
        
        public RejestrujWplywResponse1(telrorix.AddIn.Core.addin.api.RejestrujWplywResponse RejestrujWplywResponse) {
            this.RejestrujWplywResponse = RejestrujWplywResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PrzeniesPracownikaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PrzeniesPracownika PrzeniesPracownika;
        
        public PrzeniesPracownikaRequest() {
        }
        
        public PrzeniesPracownikaRequest(telrorix.AddIn.Core.addin.api.PrzeniesPracownika PrzeniesPracownika) {
            this.PrzeniesPracownika = PrzeniesPracownika;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PrzeniesPracownikaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PrzeniesPracownikaResponse PrzeniesPracownikaResponse;
        
        public PrzeniesPracownikaResponse1() {
        }
        
        public PrzeniesPracownikaResponse1(telrorix.AddIn.Core.addin.api.PrzeniesPracownikaResponse PrzeniesPracownikaResponse) {
            this.PrzeniesPracownikaResponse = PrzeniesPracownikaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DodajPracownikaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.DodajPracownika DodajPracownika;
        
        public DodajPracownikaRequest() {
        }
        
        public DodajPracownikaRequest(telrorix.AddIn.Core.addin.api.DodajPracownika DodajPracownika) {
            this.DodajPracownika = DodajPracownika;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DodajPracownikaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.DodajPracownikaResponse DodajPracownikaResponse;
        
        public DodajPracownikaResponse1() {
        }
        
        public DodajPracownikaResponse1(telrorix.AddIn.Core.addin.api.DodajPracownikaResponse DodajPracownikaResponse) {
            this.DodajPracownikaResponse = DodajPracownikaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzWszytskichPracownikowRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzWszytskichPracownikow PobierzWszytskichPracownikow;
        
        public PobierzWszytskichPracownikowRequest() {
        }
        
        public PobierzWszytskichPracownikowRequest(telrorix.AddIn.Core.addin.api.PobierzWszytskichPracownikow PobierzWszytskichPracownikow) {
            this.PobierzWszytskichPracownikow = PobierzWszytskichPracownikow;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzWszytskichPracownikowResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzWszytskichPracownikowResponse PobierzWszytskichPracownikowResponse;
        
        public PobierzWszytskichPracownikowResponse1() {
        }
        
        public PobierzWszytskichPracownikowResponse1(telrorix.AddIn.Core.addin.api.PobierzWszytskichPracownikowResponse PobierzWszytskichPracownikowResponse) {
            this.PobierzWszytskichPracownikowResponse = PobierzWszytskichPracownikowResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzPracownikaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzPracownika PobierzPracownika;
        
        public PobierzPracownikaRequest() {
        }
        
        public PobierzPracownikaRequest(telrorix.AddIn.Core.addin.api.PobierzPracownika PobierzPracownika) {
            this.PobierzPracownika = PobierzPracownika;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzPracownikaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzPracownikaResponse PobierzPracownikaResponse;
        
        public PobierzPracownikaResponse1() {
        }
        
        public PobierzPracownikaResponse1(telrorix.AddIn.Core.addin.api.PobierzPracownikaResponse PobierzPracownikaResponse) {
            this.PobierzPracownikaResponse = PobierzPracownikaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzInstalacjeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzInstalacje PobierzInstalacje;
        
        public PobierzInstalacjeRequest() {
        }
        
        public PobierzInstalacjeRequest(telrorix.AddIn.Core.addin.api.PobierzInstalacje PobierzInstalacje) {
            this.PobierzInstalacje = PobierzInstalacje;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzInstalacjeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzInstalacjeResponse PobierzInstalacjeResponse;
        
        public PobierzInstalacjeResponse1() {
        }
        
        public PobierzInstalacjeResponse1(telrorix.AddIn.Core.addin.api.PobierzInstalacjeResponse PobierzInstalacjeResponse) {
            this.PobierzInstalacjeResponse = PobierzInstalacjeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StanSprawyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.StanSprawy StanSprawy;
        
        public StanSprawyRequest() {
        }
        
        public StanSprawyRequest(telrorix.AddIn.Core.addin.api.StanSprawy StanSprawy) {
            this.StanSprawy = StanSprawy;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StanSprawyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.StanSprawyResponse StanSprawyResponse;
        
        public StanSprawyResponse1() {
        }
        
        public StanSprawyResponse1(telrorix.AddIn.Core.addin.api.StanSprawyResponse StanSprawyResponse) {
            this.StanSprawyResponse = StanSprawyResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class KolejnyNumerTeczkiRwaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.KolejnyNumerTeczkiRwa KolejnyNumerTeczkiRwa;
        
        public KolejnyNumerTeczkiRwaRequest() {
        }
        
        public KolejnyNumerTeczkiRwaRequest(telrorix.AddIn.Core.addin.api.KolejnyNumerTeczkiRwa KolejnyNumerTeczkiRwa) {
            this.KolejnyNumerTeczkiRwa = KolejnyNumerTeczkiRwa;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class KolejnyNumerTeczkiRwaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.KolejnyNumerTeczkiRwaResponse KolejnyNumerTeczkiRwaResponse;
        
        public KolejnyNumerTeczkiRwaResponse1() {
        }
        
        public KolejnyNumerTeczkiRwaResponse1(telrorix.AddIn.Core.addin.api.KolejnyNumerTeczkiRwaResponse KolejnyNumerTeczkiRwaResponse) {
            this.KolejnyNumerTeczkiRwaResponse = KolejnyNumerTeczkiRwaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzRwaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzRwa PobierzRwa;
        
        public PobierzRwaRequest() {
        }
        
        public PobierzRwaRequest(telrorix.AddIn.Core.addin.api.PobierzRwa PobierzRwa) {
            this.PobierzRwa = PobierzRwa;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzRwaResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzRwaResponse PobierzRwaResponse;
        
        public PobierzRwaResponse1() {
        }
        
        public PobierzRwaResponse1(telrorix.AddIn.Core.addin.api.PobierzRwaResponse PobierzRwaResponse) {
            this.PobierzRwaResponse = PobierzRwaResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DodajZalacznikRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.DodajZalacznik DodajZalacznik;
        
        public DodajZalacznikRequest() {
        }
        
        public DodajZalacznikRequest(telrorix.AddIn.Core.addin.api.DodajZalacznik DodajZalacznik) {
            this.DodajZalacznik = DodajZalacznik;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DodajZalacznikResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.DodajZalacznikResponse DodajZalacznikResponse;
        
        public DodajZalacznikResponse1() {
        }
        
        public DodajZalacznikResponse1(telrorix.AddIn.Core.addin.api.DodajZalacznikResponse DodajZalacznikResponse) {
            this.DodajZalacznikResponse = DodajZalacznikResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzZalacznikRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzZalacznik PobierzZalacznik;
        
        public PobierzZalacznikRequest() {
        }
        
        public PobierzZalacznikRequest(telrorix.AddIn.Core.addin.api.PobierzZalacznik PobierzZalacznik) {
            this.PobierzZalacznik = PobierzZalacznik;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PobierzZalacznikResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.PobierzZalacznikResponse PobierzZalacznikResponse;
        
        public PobierzZalacznikResponse1() {
        }
        
        public PobierzZalacznikResponse1(telrorix.AddIn.Core.addin.api.PobierzZalacznikResponse PobierzZalacznikResponse) {
            this.PobierzZalacznikResponse = PobierzZalacznikResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AktualizujZalacznikRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AktualizujZalacznik AktualizujZalacznik;
        
        public AktualizujZalacznikRequest() {
        }
        
        public AktualizujZalacznikRequest(telrorix.AddIn.Core.addin.api.AktualizujZalacznik AktualizujZalacznik) {
            this.AktualizujZalacznik = AktualizujZalacznik;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AktualizujZalacznikResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.gov.pl/", Order=0)]
        public telrorix.AddIn.Core.addin.api.AktualizujZalacznikResponse AktualizujZalacznikResponse;
        
        public AktualizujZalacznikResponse1() {
        }
        
        public AktualizujZalacznikResponse1(telrorix.AddIn.Core.addin.api.AktualizujZalacznikResponse AktualizujZalacznikResponse) {
            this.AktualizujZalacznikResponse = AktualizujZalacznikResponse;
        }
    }
}
