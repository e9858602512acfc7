namespace telrorix.AddIn.Core.addin.api {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrzekazKoszulke", Namespace="http://telrorix.gov.pl/")]
    public class PrzekazKoszulke : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdKoszulkiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdPracownikaDocelowegoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdPracownikaZrodlowegoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdStanowiskaDocelowegoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdStanowiskaZrodlowegoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZnakPismaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdKoszulki {
            get {
                return this.IdKoszulkiField;
            }
            set {
                if ((this.IdKoszulkiField.Equals(value) != true)) {
                    this.IdKoszulkiField = value;
                    this.RaisePropertyChanged("IdKoszulki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPracownikaDocelowego {
            get {
                return this.IdPracownikaDocelowegoField;
            }
            set {
                if ((this.IdPracownikaDocelowegoField.Equals(value) != true)) {
                    this.IdPracownikaDocelowegoField = value;
                    this.RaisePropertyChanged("IdPracownikaDocelowego");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPracownikaZrodlowego {
            get {
                return this.IdPracownikaZrodlowegoField;
            }
            set {
                if ((this.IdPracownikaZrodlowegoField.Equals(value) != true)) {
                    this.IdPracownikaZrodlowegoField = value;
                    this.RaisePropertyChanged("IdPracownikaZrodlowego");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStanowiskaDocelowego {
            get {
                return this.IdStanowiskaDocelowegoField;
            }
            set {
                if ((this.IdStanowiskaDocelowegoField.Equals(value) != true)) {
                    this.IdStanowiskaDocelowegoField = value;
                    this.RaisePropertyChanged("IdStanowiskaDocelowego");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStanowiskaZrodlowego {
            get {
                return this.IdStanowiskaZrodlowegoField;
            }
            set {
                if ((this.IdStanowiskaZrodlowegoField.Equals(value) != true)) {
                    this.IdStanowiskaZrodlowegoField = value;
                    this.RaisePropertyChanged("IdStanowiskaZrodlowego");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZnakPisma {
            get {
                return this.ZnakPismaField;
            }
            set {
                if ((object.ReferenceEquals(this.ZnakPismaField, value) != true)) {
                    this.ZnakPismaField = value;
                    this.RaisePropertyChanged("ZnakPisma");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AktualizujKoszulke", Namespace="http://telrorix.gov.pl/")]
    public class AktualizujKoszulke : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private PismoDto koszulkaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PismoDto koszulka {
            get {
                return this.koszulkaField;
            }
            set {
                if ((object.ReferenceEquals(this.koszulkaField, value) != true)) {
                    this.koszulkaField = value;
                    this.RaisePropertyChanged("koszulka");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzKoszulke", Namespace="http://telrorix.gov.pl/")]
    public class PobierzKoszulke : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private WskazanieKoszulkiDto KoszulkaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WskazanieKoszulkiDto Koszulka {
            get {
                return this.KoszulkaField;
            }
            set {
                if ((object.ReferenceEquals(this.KoszulkaField, value) != true)) {
                    this.KoszulkaField = value;
                    this.RaisePropertyChanged("Koszulka");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzKoszulki", Namespace="http://telrorix.gov.pl/")]
    public class PobierzKoszulki : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int CzescPartiiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int WielkoscPartiiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ZakonczoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CzescPartii {
            get {
                return this.CzescPartiiField;
            }
            set {
                if ((this.CzescPartiiField.Equals(value) != true)) {
                    this.CzescPartiiField = value;
                    this.RaisePropertyChanged("CzescPartii");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WielkoscPartii {
            get {
                return this.WielkoscPartiiField;
            }
            set {
                if ((this.WielkoscPartiiField.Equals(value) != true)) {
                    this.WielkoscPartiiField = value;
                    this.RaisePropertyChanged("WielkoscPartii");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Zakonczone {
            get {
                return this.ZakonczoneField;
            }
            set {
                if ((this.ZakonczoneField.Equals(value) != true)) {
                    this.ZakonczoneField = value;
                    this.RaisePropertyChanged("Zakonczone");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KoszulkiStatus", Namespace="http://telrorix.gov.pl/")]
    public class KoszulkiStatus : RequestBaseDto {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RejestrujWplyw", Namespace="http://telrorix.gov.pl/")]
    public class RejestrujWplyw : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresMailFaxField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int AdresatAdresIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresKodPocztowyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresKrajField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresMiejscowoscField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresNumerDomuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresNumerLokaluField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresOdpowiedzi_ePUPAPField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresPocztaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresSkrytkaPocztowaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatAdresUlicaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int AdresatIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatIdZaufanegoProfiluField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatIdentyfikator_ePUPAPField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatImieField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatNazwaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string AdresatNazwiskoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DataPismaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DataWplywuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private long IdDokumentuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdPracownikaRejestracjiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdStanowiskaRejestracjiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int LiczbaZalacznikowField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NumerNadaniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SposobDostarczeniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SygnaturaWplywuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TytulField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UwagiField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresMailFax {
            get {
                return this.AdresMailFaxField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresMailFaxField, value) != true)) {
                    this.AdresMailFaxField = value;
                    this.RaisePropertyChanged("AdresMailFax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdresatAdresID {
            get {
                return this.AdresatAdresIDField;
            }
            set {
                if ((this.AdresatAdresIDField.Equals(value) != true)) {
                    this.AdresatAdresIDField = value;
                    this.RaisePropertyChanged("AdresatAdresID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresKodPocztowy {
            get {
                return this.AdresatAdresKodPocztowyField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresKodPocztowyField, value) != true)) {
                    this.AdresatAdresKodPocztowyField = value;
                    this.RaisePropertyChanged("AdresatAdresKodPocztowy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresKraj {
            get {
                return this.AdresatAdresKrajField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresKrajField, value) != true)) {
                    this.AdresatAdresKrajField = value;
                    this.RaisePropertyChanged("AdresatAdresKraj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresMiejscowosc {
            get {
                return this.AdresatAdresMiejscowoscField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresMiejscowoscField, value) != true)) {
                    this.AdresatAdresMiejscowoscField = value;
                    this.RaisePropertyChanged("AdresatAdresMiejscowosc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresNumerDomu {
            get {
                return this.AdresatAdresNumerDomuField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresNumerDomuField, value) != true)) {
                    this.AdresatAdresNumerDomuField = value;
                    this.RaisePropertyChanged("AdresatAdresNumerDomu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresNumerLokalu {
            get {
                return this.AdresatAdresNumerLokaluField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresNumerLokaluField, value) != true)) {
                    this.AdresatAdresNumerLokaluField = value;
                    this.RaisePropertyChanged("AdresatAdresNumerLokalu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresOdpowiedzi_ePUPAP {
            get {
                return this.AdresatAdresOdpowiedzi_ePUPAPField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresOdpowiedzi_ePUPAPField, value) != true)) {
                    this.AdresatAdresOdpowiedzi_ePUPAPField = value;
                    this.RaisePropertyChanged("AdresatAdresOdpowiedzi_ePUPAP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresPoczta {
            get {
                return this.AdresatAdresPocztaField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresPocztaField, value) != true)) {
                    this.AdresatAdresPocztaField = value;
                    this.RaisePropertyChanged("AdresatAdresPoczta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresSkrytkaPocztowa {
            get {
                return this.AdresatAdresSkrytkaPocztowaField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresSkrytkaPocztowaField, value) != true)) {
                    this.AdresatAdresSkrytkaPocztowaField = value;
                    this.RaisePropertyChanged("AdresatAdresSkrytkaPocztowa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatAdresUlica {
            get {
                return this.AdresatAdresUlicaField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatAdresUlicaField, value) != true)) {
                    this.AdresatAdresUlicaField = value;
                    this.RaisePropertyChanged("AdresatAdresUlica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdresatID {
            get {
                return this.AdresatIDField;
            }
            set {
                if ((this.AdresatIDField.Equals(value) != true)) {
                    this.AdresatIDField = value;
                    this.RaisePropertyChanged("AdresatID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatIdZaufanegoProfilu {
            get {
                return this.AdresatIdZaufanegoProfiluField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatIdZaufanegoProfiluField, value) != true)) {
                    this.AdresatIdZaufanegoProfiluField = value;
                    this.RaisePropertyChanged("AdresatIdZaufanegoProfilu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatIdentyfikator_ePUPAP {
            get {
                return this.AdresatIdentyfikator_ePUPAPField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatIdentyfikator_ePUPAPField, value) != true)) {
                    this.AdresatIdentyfikator_ePUPAPField = value;
                    this.RaisePropertyChanged("AdresatIdentyfikator_ePUPAP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatImie {
            get {
                return this.AdresatImieField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatImieField, value) != true)) {
                    this.AdresatImieField = value;
                    this.RaisePropertyChanged("AdresatImie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatNazwa {
            get {
                return this.AdresatNazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatNazwaField, value) != true)) {
                    this.AdresatNazwaField = value;
                    this.RaisePropertyChanged("AdresatNazwa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresatNazwisko {
            get {
                return this.AdresatNazwiskoField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresatNazwiskoField, value) != true)) {
                    this.AdresatNazwiskoField = value;
                    this.RaisePropertyChanged("AdresatNazwisko");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataPisma {
            get {
                return this.DataPismaField;
            }
            set {
                if ((object.ReferenceEquals(this.DataPismaField, value) != true)) {
                    this.DataPismaField = value;
                    this.RaisePropertyChanged("DataPisma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataWplywu {
            get {
                return this.DataWplywuField;
            }
            set {
                if ((object.ReferenceEquals(this.DataWplywuField, value) != true)) {
                    this.DataWplywuField = value;
                    this.RaisePropertyChanged("DataWplywu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdDokumentu {
            get {
                return this.IdDokumentuField;
            }
            set {
                if ((this.IdDokumentuField.Equals(value) != true)) {
                    this.IdDokumentuField = value;
                    this.RaisePropertyChanged("IdDokumentu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPracownikaRejestracji {
            get {
                return this.IdPracownikaRejestracjiField;
            }
            set {
                if ((this.IdPracownikaRejestracjiField.Equals(value) != true)) {
                    this.IdPracownikaRejestracjiField = value;
                    this.RaisePropertyChanged("IdPracownikaRejestracji");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStanowiskaRejestracji {
            get {
                return this.IdStanowiskaRejestracjiField;
            }
            set {
                if ((this.IdStanowiskaRejestracjiField.Equals(value) != true)) {
                    this.IdStanowiskaRejestracjiField = value;
                    this.RaisePropertyChanged("IdStanowiskaRejestracji");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LiczbaZalacznikow {
            get {
                return this.LiczbaZalacznikowField;
            }
            set {
                if ((this.LiczbaZalacznikowField.Equals(value) != true)) {
                    this.LiczbaZalacznikowField = value;
                    this.RaisePropertyChanged("LiczbaZalacznikow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumerNadania {
            get {
                return this.NumerNadaniaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumerNadaniaField, value) != true)) {
                    this.NumerNadaniaField = value;
                    this.RaisePropertyChanged("NumerNadania");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SposobDostarczenia {
            get {
                return this.SposobDostarczeniaField;
            }
            set {
                if ((object.ReferenceEquals(this.SposobDostarczeniaField, value) != true)) {
                    this.SposobDostarczeniaField = value;
                    this.RaisePropertyChanged("SposobDostarczenia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SygnaturaWplywu {
            get {
                return this.SygnaturaWplywuField;
            }
            set {
                if ((object.ReferenceEquals(this.SygnaturaWplywuField, value) != true)) {
                    this.SygnaturaWplywuField = value;
                    this.RaisePropertyChanged("SygnaturaWplywu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tytul {
            get {
                return this.TytulField;
            }
            set {
                if ((object.ReferenceEquals(this.TytulField, value) != true)) {
                    this.TytulField = value;
                    this.RaisePropertyChanged("Tytul");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Uwagi {
            get {
                return this.UwagiField;
            }
            set {
                if ((object.ReferenceEquals(this.UwagiField, value) != true)) {
                    this.UwagiField = value;
                    this.RaisePropertyChanged("Uwagi");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrzeniesPracownika", Namespace="http://telrorix.gov.pl/")]
    public class PrzeniesPracownika : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdJednostkiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ZachowajDostepField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdJednostki {
            get {
                return this.IdJednostkiField;
            }
            set {
                if ((this.IdJednostkiField.Equals(value) != true)) {
                    this.IdJednostkiField = value;
                    this.RaisePropertyChanged("IdJednostki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ZachowajDostep {
            get {
                return this.ZachowajDostepField;
            }
            set {
                if ((this.ZachowajDostepField.Equals(value) != true)) {
                    this.ZachowajDostepField = value;
                    this.RaisePropertyChanged("ZachowajDostep");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DodajPracownika", Namespace="http://telrorix.gov.pl/")]
    public class DodajPracownika : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ActiveDirectoryField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Atrybut1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Atrybut2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Atrybut3Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Atrybut4Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Atrybut5Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Atrybut6Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string HasloField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdJednostkiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> IdWydzialuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ImieField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string InicjalyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LoginField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwiskoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> SortOrderField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string StanowiskoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool UkrytyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> WazneDoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ZmienHasloField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveDirectory {
            get {
                return this.ActiveDirectoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveDirectoryField, value) != true)) {
                    this.ActiveDirectoryField = value;
                    this.RaisePropertyChanged("ActiveDirectory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut1 {
            get {
                return this.Atrybut1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut1Field, value) != true)) {
                    this.Atrybut1Field = value;
                    this.RaisePropertyChanged("Atrybut1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut2 {
            get {
                return this.Atrybut2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut2Field, value) != true)) {
                    this.Atrybut2Field = value;
                    this.RaisePropertyChanged("Atrybut2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut3 {
            get {
                return this.Atrybut3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut3Field, value) != true)) {
                    this.Atrybut3Field = value;
                    this.RaisePropertyChanged("Atrybut3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut4 {
            get {
                return this.Atrybut4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut4Field, value) != true)) {
                    this.Atrybut4Field = value;
                    this.RaisePropertyChanged("Atrybut4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut5 {
            get {
                return this.Atrybut5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut5Field, value) != true)) {
                    this.Atrybut5Field = value;
                    this.RaisePropertyChanged("Atrybut5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut6 {
            get {
                return this.Atrybut6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut6Field, value) != true)) {
                    this.Atrybut6Field = value;
                    this.RaisePropertyChanged("Atrybut6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Haslo {
            get {
                return this.HasloField;
            }
            set {
                if ((object.ReferenceEquals(this.HasloField, value) != true)) {
                    this.HasloField = value;
                    this.RaisePropertyChanged("Haslo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdJednostki {
            get {
                return this.IdJednostkiField;
            }
            set {
                if ((this.IdJednostkiField.Equals(value) != true)) {
                    this.IdJednostkiField = value;
                    this.RaisePropertyChanged("IdJednostki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdWydzialu {
            get {
                return this.IdWydzialuField;
            }
            set {
                if ((this.IdWydzialuField.Equals(value) != true)) {
                    this.IdWydzialuField = value;
                    this.RaisePropertyChanged("IdWydzialu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Imie {
            get {
                return this.ImieField;
            }
            set {
                if ((object.ReferenceEquals(this.ImieField, value) != true)) {
                    this.ImieField = value;
                    this.RaisePropertyChanged("Imie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inicjaly {
            get {
                return this.InicjalyField;
            }
            set {
                if ((object.ReferenceEquals(this.InicjalyField, value) != true)) {
                    this.InicjalyField = value;
                    this.RaisePropertyChanged("Inicjaly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this.LoginField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginField, value) != true)) {
                    this.LoginField = value;
                    this.RaisePropertyChanged("Login");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwisko {
            get {
                return this.NazwiskoField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwiskoField, value) != true)) {
                    this.NazwiskoField = value;
                    this.RaisePropertyChanged("Nazwisko");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SortOrder {
            get {
                return this.SortOrderField;
            }
            set {
                if ((this.SortOrderField.Equals(value) != true)) {
                    this.SortOrderField = value;
                    this.RaisePropertyChanged("SortOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stanowisko {
            get {
                return this.StanowiskoField;
            }
            set {
                if ((object.ReferenceEquals(this.StanowiskoField, value) != true)) {
                    this.StanowiskoField = value;
                    this.RaisePropertyChanged("Stanowisko");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Ukryty {
            get {
                return this.UkrytyField;
            }
            set {
                if ((this.UkrytyField.Equals(value) != true)) {
                    this.UkrytyField = value;
                    this.RaisePropertyChanged("Ukryty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WazneDo {
            get {
                return this.WazneDoField;
            }
            set {
                if ((this.WazneDoField.Equals(value) != true)) {
                    this.WazneDoField = value;
                    this.RaisePropertyChanged("WazneDo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ZmienHaslo {
            get {
                return this.ZmienHasloField;
            }
            set {
                if ((this.ZmienHasloField.Equals(value) != true)) {
                    this.ZmienHasloField = value;
                    this.RaisePropertyChanged("ZmienHaslo");
                }
            }
        }
    }
}
