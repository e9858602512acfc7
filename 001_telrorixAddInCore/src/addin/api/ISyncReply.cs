namespace telrorix.AddIn.Core.addin.api {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://telrorix.gov.pl/", ConfigurationName="addin.api.ISyncReply")]
    public interface ISyncReply {
        
        // CODEGEN: Generating message contract since the wrapper name (AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest) of message AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest1 does not match the default value (AddinPobierzIdentyfikatoryDokumentowDoDruku)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AddinPobierzIdentyfikatoryDokumentowDoDruku", ReplyAction="*")]
        AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1 AddinPobierzIdentyfikatoryDokumentowDoDruku(AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest) of message AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest1 does not match the default value (AddinPobierzIdentyfikatoryDokumentowDoDruku)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AddinPobierzIdentyfikatoryDokumentowDoDruku", ReplyAction="*")]
        System.Threading.Tasks.Task<AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1> AddinPobierzIdentyfikatoryDokumentowDoDrukuAsync(AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddinUtworzTokenDoDrukuRequest) of message AddinUtworzTokenDoDrukuRequest1 does not match the default value (AddinUtworzTokenDoDruku)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AddinUtworzTokenDoDruku", ReplyAction="*")]
        AddinUtworzTokenDoDrukuResponse1 AddinUtworzTokenDoDruku(AddinUtworzTokenDoDrukuRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddinUtworzTokenDoDrukuRequest) of message AddinUtworzTokenDoDrukuRequest1 does not match the default value (AddinUtworzTokenDoDruku)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AddinUtworzTokenDoDruku", ReplyAction="*")]
        System.Threading.Tasks.Task<AddinUtworzTokenDoDrukuResponse1> AddinUtworzTokenDoDrukuAsync(AddinUtworzTokenDoDrukuRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddinPobierzZalcznikDoDrukuRequest) of message AddinPobierzZalcznikDoDrukuRequest1 does not match the default value (AddinPobierzZalcznikDoDruku)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AddinPobierzZalcznikDoDruku", ReplyAction="*")]
        AddinPobierzZalcznikDoDrukuResponse1 AddinPobierzZalcznikDoDruku(AddinPobierzZalcznikDoDrukuRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddinPobierzZalcznikDoDrukuRequest) of message AddinPobierzZalcznikDoDrukuRequest1 does not match the default value (AddinPobierzZalcznikDoDruku)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AddinPobierzZalcznikDoDruku", ReplyAction="*")]
        System.Threading.Tasks.Task<AddinPobierzZalcznikDoDrukuResponse1> AddinPobierzZalcznikDoDrukuAsync(AddinPobierzZalcznikDoDrukuRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UstawWidokPrzekazRequest) of message UstawWidokPrzekazRequest1 does not match the default value (UstawWidokPrzekaz)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UstawWidokPrzekaz", ReplyAction="*")]
        UstawWidokPrzekazResponse1 UstawWidokPrzekaz(UstawWidokPrzekazRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UstawWidokPrzekazRequest) of message UstawWidokPrzekazRequest1 does not match the default value (UstawWidokPrzekaz)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UstawWidokPrzekaz", ReplyAction="*")]
        System.Threading.Tasks.Task<UstawWidokPrzekazResponse1> UstawWidokPrzekazAsync(UstawWidokPrzekazRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UstawWidokFormularzaRequest) of message UstawWidokFormularzaRequest1 does not match the default value (UstawWidokFormularza)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UstawWidokFormularza", ReplyAction="*")]
        UstawWidokFormularzaResponse1 UstawWidokFormularza(UstawWidokFormularzaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UstawWidokFormularzaRequest) of message UstawWidokFormularzaRequest1 does not match the default value (UstawWidokFormularza)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UstawWidokFormularza", ReplyAction="*")]
        System.Threading.Tasks.Task<UstawWidokFormularzaResponse1> UstawWidokFormularzaAsync(UstawWidokFormularzaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DokumentLokalizacjaRequest) of message DokumentLokalizacjaRequest1 does not match the default value (DokumentLokalizacja)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/DokumentLokalizacja", ReplyAction="*")]
        DokumentLokalizacjaResponse1 DokumentLokalizacja(DokumentLokalizacjaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DokumentLokalizacjaRequest) of message DokumentLokalizacjaRequest1 does not match the default value (DokumentLokalizacja)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/DokumentLokalizacja", ReplyAction="*")]
        System.Threading.Tasks.Task<DokumentLokalizacjaResponse1> DokumentLokalizacjaAsync(DokumentLokalizacjaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AktualizujDokumentRequest) of message AktualizujDokumentRequest1 does not match the default value (AktualizujDokument)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AktualizujDokument", ReplyAction="*")]
        AktualizujDokumentResponse1 AktualizujDokument(AktualizujDokumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AktualizujDokumentRequest) of message AktualizujDokumentRequest1 does not match the default value (AktualizujDokument)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AktualizujDokument", ReplyAction="*")]
        System.Threading.Tasks.Task<AktualizujDokumentResponse1> AktualizujDokumentAsync(AktualizujDokumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RejestrujDokumentRequest) of message RejestrujDokumentRequest1 does not match the default value (RejestrujDokument)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/RejestrujDokument", ReplyAction="*")]
        RejestrujDokumentResponse1 RejestrujDokument(RejestrujDokumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RejestrujDokumentRequest) of message RejestrujDokumentRequest1 does not match the default value (RejestrujDokument)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/RejestrujDokument", ReplyAction="*")]
        System.Threading.Tasks.Task<RejestrujDokumentResponse1> RejestrujDokumentAsync(RejestrujDokumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzJednostkeRequest) of message PobierzJednostkeRequest1 does not match the default value (PobierzJednostke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzJednostke", ReplyAction="*")]
        PobierzJednostkeResponse1 PobierzJednostke(PobierzJednostkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzJednostkeRequest) of message PobierzJednostkeRequest1 does not match the default value (PobierzJednostke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzJednostke", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzJednostkeResponse1> PobierzJednostkeAsync(PobierzJednostkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzWszytkieJednostkiRequest) of message PobierzWszytkieJednostkiRequest1 does not match the default value (PobierzWszytkieJednostki)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzWszytkieJednostki", ReplyAction="*")]
        PobierzWszytkieJednostkiResponse1 PobierzWszytkieJednostki(PobierzWszytkieJednostkiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzWszytkieJednostkiRequest) of message PobierzWszytkieJednostkiRequest1 does not match the default value (PobierzWszytkieJednostki)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzWszytkieJednostki", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzWszytkieJednostkiResponse1> PobierzWszytkieJednostkiAsync(PobierzWszytkieJednostkiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UtworzKoszulkeRequest) of message UtworzKoszulkeRequest1 does not match the default value (UtworzKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UtworzKoszulke", ReplyAction="*")]
        UtworzKoszulkeResponse1 UtworzKoszulke(UtworzKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UtworzKoszulkeRequest) of message UtworzKoszulkeRequest1 does not match the default value (UtworzKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UtworzKoszulke", ReplyAction="*")]
        System.Threading.Tasks.Task<UtworzKoszulkeResponse1> UtworzKoszulkeAsync(UtworzKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UtworzFormularzKoszulkiRequest) of message UtworzFormularzKoszulkiRequest1 does not match the default value (UtworzFormularzKoszulki)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UtworzFormularzKoszulki", ReplyAction="*")]
        UtworzFormularzKoszulkiResponse1 UtworzFormularzKoszulki(UtworzFormularzKoszulkiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UtworzFormularzKoszulkiRequest) of message UtworzFormularzKoszulkiRequest1 does not match the default value (UtworzFormularzKoszulki)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/UtworzFormularzKoszulki", ReplyAction="*")]
        System.Threading.Tasks.Task<UtworzFormularzKoszulkiResponse1> UtworzFormularzKoszulkiAsync(UtworzFormularzKoszulkiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ZakonczKoszulkeRequest) of message ZakonczKoszulkeRequest1 does not match the default value (ZakonczKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/ZakonczKoszulke", ReplyAction="*")]
        ZakonczKoszulkeResponse1 ZakonczKoszulke(ZakonczKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ZakonczKoszulkeRequest) of message ZakonczKoszulkeRequest1 does not match the default value (ZakonczKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/ZakonczKoszulke", ReplyAction="*")]
        System.Threading.Tasks.Task<ZakonczKoszulkeResponse1> ZakonczKoszulkeAsync(ZakonczKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PrzekazKoszulkeRequest) of message PrzekazKoszulkeRequest1 does not match the default value (PrzekazKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PrzekazKoszulke", ReplyAction="*")]
        PrzekazKoszulkeResponse1 PrzekazKoszulke(PrzekazKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PrzekazKoszulkeRequest) of message PrzekazKoszulkeRequest1 does not match the default value (PrzekazKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PrzekazKoszulke", ReplyAction="*")]
        System.Threading.Tasks.Task<PrzekazKoszulkeResponse1> PrzekazKoszulkeAsync(PrzekazKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AktualizujKoszulkeRequest) of message AktualizujKoszulkeRequest1 does not match the default value (AktualizujKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AktualizujKoszulke", ReplyAction="*")]
        AktualizujKoszulkeResponse1 AktualizujKoszulke(AktualizujKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AktualizujKoszulkeRequest) of message AktualizujKoszulkeRequest1 does not match the default value (AktualizujKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AktualizujKoszulke", ReplyAction="*")]
        System.Threading.Tasks.Task<AktualizujKoszulkeResponse1> AktualizujKoszulkeAsync(AktualizujKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzKoszulkeRequest) of message PobierzKoszulkeRequest1 does not match the default value (PobierzKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzKoszulke", ReplyAction="*")]
        PobierzKoszulkeResponse1 PobierzKoszulke(PobierzKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzKoszulkeRequest) of message PobierzKoszulkeRequest1 does not match the default value (PobierzKoszulke)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzKoszulke", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzKoszulkeResponse1> PobierzKoszulkeAsync(PobierzKoszulkeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzKoszulkiRequest) of message PobierzKoszulkiRequest1 does not match the default value (PobierzKoszulki)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzKoszulki", ReplyAction="*")]
        PobierzKoszulkiResponse1 PobierzKoszulki(PobierzKoszulkiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzKoszulkiRequest) of message PobierzKoszulkiRequest1 does not match the default value (PobierzKoszulki)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzKoszulki", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzKoszulkiResponse1> PobierzKoszulkiAsync(PobierzKoszulkiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (KoszulkiStatusRequest) of message KoszulkiStatusRequest1 does not match the default value (KoszulkiStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/KoszulkiStatus", ReplyAction="*")]
        KoszulkiStatusResponse1 KoszulkiStatus(KoszulkiStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (KoszulkiStatusRequest) of message KoszulkiStatusRequest1 does not match the default value (KoszulkiStatus)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/KoszulkiStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<KoszulkiStatusResponse1> KoszulkiStatusAsync(KoszulkiStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RejestrujWplywRequest) of message RejestrujWplywRequest1 does not match the default value (RejestrujWplyw)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/RejestrujWplyw", ReplyAction="*")]
        RejestrujWplywResponse1 RejestrujWplyw(RejestrujWplywRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RejestrujWplywRequest) of message RejestrujWplywRequest1 does not match the default value (RejestrujWplyw)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/RejestrujWplyw", ReplyAction="*")]
        System.Threading.Tasks.Task<RejestrujWplywResponse1> RejestrujWplywAsync(RejestrujWplywRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PrzeniesPracownikaRequest) of message PrzeniesPracownikaRequest1 does not match the default value (PrzeniesPracownika)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PrzeniesPracownika", ReplyAction="*")]
        PrzeniesPracownikaResponse1 PrzeniesPracownika(PrzeniesPracownikaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PrzeniesPracownikaRequest) of message PrzeniesPracownikaRequest1 does not match the default value (PrzeniesPracownika)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PrzeniesPracownika", ReplyAction="*")]
        System.Threading.Tasks.Task<PrzeniesPracownikaResponse1> PrzeniesPracownikaAsync(PrzeniesPracownikaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DodajPracownikaRequest) of message DodajPracownikaRequest1 does not match the default value (DodajPracownika)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/DodajPracownika", ReplyAction="*")]
        DodajPracownikaResponse1 DodajPracownika(DodajPracownikaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DodajPracownikaRequest) of message DodajPracownikaRequest1 does not match the default value (DodajPracownika)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/DodajPracownika", ReplyAction="*")]
        System.Threading.Tasks.Task<DodajPracownikaResponse1> DodajPracownikaAsync(DodajPracownikaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzWszytskichPracownikowRequest) of message PobierzWszytskichPracownikowRequest1 does not match the default value (PobierzWszytskichPracownikow)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzWszytskichPracownikow", ReplyAction="*")]
        PobierzWszytskichPracownikowResponse1 PobierzWszytskichPracownikow(PobierzWszytskichPracownikowRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzWszytskichPracownikowRequest) of message PobierzWszytskichPracownikowRequest1 does not match the default value (PobierzWszytskichPracownikow)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzWszytskichPracownikow", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzWszytskichPracownikowResponse1> PobierzWszytskichPracownikowAsync(PobierzWszytskichPracownikowRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzPracownikaRequest) of message PobierzPracownikaRequest1 does not match the default value (PobierzPracownika)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzPracownika", ReplyAction="*")]
        PobierzPracownikaResponse1 PobierzPracownika(PobierzPracownikaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzPracownikaRequest) of message PobierzPracownikaRequest1 does not match the default value (PobierzPracownika)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzPracownika", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzPracownikaResponse1> PobierzPracownikaAsync(PobierzPracownikaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzInstalacjeRequest) of message PobierzInstalacjeRequest1 does not match the default value (PobierzInstalacje)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzInstalacje", ReplyAction="*")]
        PobierzInstalacjeResponse1 PobierzInstalacje(PobierzInstalacjeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzInstalacjeRequest) of message PobierzInstalacjeRequest1 does not match the default value (PobierzInstalacje)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzInstalacje", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzInstalacjeResponse1> PobierzInstalacjeAsync(PobierzInstalacjeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (StanSprawyRequest) of message StanSprawyRequest1 does not match the default value (StanSprawy)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/StanSprawy", ReplyAction="*")]
        StanSprawyResponse1 StanSprawy(StanSprawyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (StanSprawyRequest) of message StanSprawyRequest1 does not match the default value (StanSprawy)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/StanSprawy", ReplyAction="*")]
        System.Threading.Tasks.Task<StanSprawyResponse1> StanSprawyAsync(StanSprawyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (KolejnyNumerTeczkiRwaRequest) of message KolejnyNumerTeczkiRwaRequest1 does not match the default value (KolejnyNumerTeczkiRwa)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/KolejnyNumerTeczkiRwa", ReplyAction="*")]
        KolejnyNumerTeczkiRwaResponse1 KolejnyNumerTeczkiRwa(KolejnyNumerTeczkiRwaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (KolejnyNumerTeczkiRwaRequest) of message KolejnyNumerTeczkiRwaRequest1 does not match the default value (KolejnyNumerTeczkiRwa)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/KolejnyNumerTeczkiRwa", ReplyAction="*")]
        System.Threading.Tasks.Task<KolejnyNumerTeczkiRwaResponse1> KolejnyNumerTeczkiRwaAsync(KolejnyNumerTeczkiRwaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzRwaRequest) of message PobierzRwaRequest1 does not match the default value (PobierzRwa)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzRwa", ReplyAction="*")]
        PobierzRwaResponse1 PobierzRwa(PobierzRwaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzRwaRequest) of message PobierzRwaRequest1 does not match the default value (PobierzRwa)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzRwa", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzRwaResponse1> PobierzRwaAsync(PobierzRwaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DodajZalacznikRequest) of message DodajZalacznikRequest1 does not match the default value (DodajZalacznik)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/DodajZalacznik", ReplyAction="*")]
        DodajZalacznikResponse1 DodajZalacznik(DodajZalacznikRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DodajZalacznikRequest) of message DodajZalacznikRequest1 does not match the default value (DodajZalacznik)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/DodajZalacznik", ReplyAction="*")]
        System.Threading.Tasks.Task<DodajZalacznikResponse1> DodajZalacznikAsync(DodajZalacznikRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzZalacznikRequest) of message PobierzZalacznikRequest1 does not match the default value (PobierzZalacznik)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzZalacznik", ReplyAction="*")]
        PobierzZalacznikResponse1 PobierzZalacznik(PobierzZalacznikRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (PobierzZalacznikRequest) of message PobierzZalacznikRequest1 does not match the default value (PobierzZalacznik)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/PobierzZalacznik", ReplyAction="*")]
        System.Threading.Tasks.Task<PobierzZalacznikResponse1> PobierzZalacznikAsync(PobierzZalacznikRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AktualizujZalacznikRequest) of message AktualizujZalacznikRequest1 does not match the default value (AktualizujZalacznik)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AktualizujZalacznik", ReplyAction="*")]
        AktualizujZalacznikResponse1 AktualizujZalacznik(AktualizujZalacznikRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AktualizujZalacznikRequest) of message AktualizujZalacznikRequest1 does not match the default value (AktualizujZalacznik)
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/AktualizujZalacznik", ReplyAction="*")]
        System.Threading.Tasks.Task<AktualizujZalacznikResponse1> AktualizujZalacznikAsync(AktualizujZalacznikRequest request);
    }
}
namespace telrorix.AddIn.Core.addin.api
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypProwadzenia", Namespace="http://schemas.datacontract.org/2004/07/telrorix.Data.Enums")]
    public enum TypProwadzenia : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Elektroniczna = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tradycyjna = 1,
    }
}
