namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzWszytskichPracownikow", Namespace="http://telrorix.gov.pl/")]
    public class PobierzWszytskichPracownikow : RequestBaseDto {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzPracownika", Namespace="http://telrorix.gov.pl/")]
    public class PobierzPracownika : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ActiveDirectoryField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdJednostkiZrodloField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdPracownikaZrodloField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdStanowiskaZrodloField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaJednostkiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaStanowiskaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string RoleOrganizacyjneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string[] RoleOrganizacyjneArrayField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string RoleOrganizacyjneKluczField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string[] RoleOrganizacyjneKluczArrayField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SymbolJednostkiZrodloField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TypJednostkiPracownikaZrodloField;
        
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
        public int IdJednostkiZrodlo {
            get {
                return this.IdJednostkiZrodloField;
            }
            set {
                if ((this.IdJednostkiZrodloField.Equals(value) != true)) {
                    this.IdJednostkiZrodloField = value;
                    this.RaisePropertyChanged("IdJednostkiZrodlo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPracownikaZrodlo {
            get {
                return this.IdPracownikaZrodloField;
            }
            set {
                if ((this.IdPracownikaZrodloField.Equals(value) != true)) {
                    this.IdPracownikaZrodloField = value;
                    this.RaisePropertyChanged("IdPracownikaZrodlo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStanowiskaZrodlo {
            get {
                return this.IdStanowiskaZrodloField;
            }
            set {
                if ((this.IdStanowiskaZrodloField.Equals(value) != true)) {
                    this.IdStanowiskaZrodloField = value;
                    this.RaisePropertyChanged("IdStanowiskaZrodlo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaJednostki {
            get {
                return this.NazwaJednostkiField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaJednostkiField, value) != true)) {
                    this.NazwaJednostkiField = value;
                    this.RaisePropertyChanged("NazwaJednostki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaStanowiska {
            get {
                return this.NazwaStanowiskaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaStanowiskaField, value) != true)) {
                    this.NazwaStanowiskaField = value;
                    this.RaisePropertyChanged("NazwaStanowiska");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleOrganizacyjne {
            get {
                return this.RoleOrganizacyjneField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleOrganizacyjneField, value) != true)) {
                    this.RoleOrganizacyjneField = value;
                    this.RaisePropertyChanged("RoleOrganizacyjne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] RoleOrganizacyjneArray {
            get {
                return this.RoleOrganizacyjneArrayField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleOrganizacyjneArrayField, value) != true)) {
                    this.RoleOrganizacyjneArrayField = value;
                    this.RaisePropertyChanged("RoleOrganizacyjneArray");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleOrganizacyjneKlucz {
            get {
                return this.RoleOrganizacyjneKluczField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleOrganizacyjneKluczField, value) != true)) {
                    this.RoleOrganizacyjneKluczField = value;
                    this.RaisePropertyChanged("RoleOrganizacyjneKlucz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] RoleOrganizacyjneKluczArray {
            get {
                return this.RoleOrganizacyjneKluczArrayField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleOrganizacyjneKluczArrayField, value) != true)) {
                    this.RoleOrganizacyjneKluczArrayField = value;
                    this.RaisePropertyChanged("RoleOrganizacyjneKluczArray");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SymbolJednostkiZrodlo {
            get {
                return this.SymbolJednostkiZrodloField;
            }
            set {
                if ((object.ReferenceEquals(this.SymbolJednostkiZrodloField, value) != true)) {
                    this.SymbolJednostkiZrodloField = value;
                    this.RaisePropertyChanged("SymbolJednostkiZrodlo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypJednostkiPracownikaZrodlo {
            get {
                return this.TypJednostkiPracownikaZrodloField;
            }
            set {
                if ((object.ReferenceEquals(this.TypJednostkiPracownikaZrodloField, value) != true)) {
                    this.TypJednostkiPracownikaZrodloField = value;
                    this.RaisePropertyChanged("TypJednostkiPracownikaZrodlo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzInstalacje", Namespace="http://telrorix.gov.pl/")]
    public class PobierzInstalacje : RequestBaseDto {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StanSprawy", Namespace="http://telrorix.gov.pl/")]
    public class StanSprawy : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZnakSprawyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string rpwField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZnakSprawy {
            get {
                return this.ZnakSprawyField;
            }
            set {
                if ((object.ReferenceEquals(this.ZnakSprawyField, value) != true)) {
                    this.ZnakSprawyField = value;
                    this.RaisePropertyChanged("ZnakSprawy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string rpw {
            get {
                return this.rpwField;
            }
            set {
                if ((object.ReferenceEquals(this.rpwField, value) != true)) {
                    this.rpwField = value;
                    this.RaisePropertyChanged("rpw");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KolejnyNumerTeczkiRwa", Namespace="http://telrorix.gov.pl/")]
    public class KolejnyNumerTeczkiRwa : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdPracownikaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int JednostkaIdOryginalField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> RocznikField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string RwaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPracownika {
            get {
                return this.IdPracownikaField;
            }
            set {
                if ((this.IdPracownikaField.Equals(value) != true)) {
                    this.IdPracownikaField = value;
                    this.RaisePropertyChanged("IdPracownika");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JednostkaIdOryginal {
            get {
                return this.JednostkaIdOryginalField;
            }
            set {
                if ((this.JednostkaIdOryginalField.Equals(value) != true)) {
                    this.JednostkaIdOryginalField = value;
                    this.RaisePropertyChanged("JednostkaIdOryginal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rocznik {
            get {
                return this.RocznikField;
            }
            set {
                if ((this.RocznikField.Equals(value) != true)) {
                    this.RocznikField = value;
                    this.RaisePropertyChanged("Rocznik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rwa {
            get {
                return this.RwaField;
            }
            set {
                if ((object.ReferenceEquals(this.RwaField, value) != true)) {
                    this.RwaField = value;
                    this.RaisePropertyChanged("Rwa");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzRwa", Namespace="http://telrorix.gov.pl/")]
    public class PobierzRwa : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int RocznikField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Rocznik {
            get {
                return this.RocznikField;
            }
            set {
                if ((this.RocznikField.Equals(value) != true)) {
                    this.RocznikField = value;
                    this.RaisePropertyChanged("Rocznik");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DodajZalacznik", Namespace="http://telrorix.gov.pl/")]
    public class DodajZalacznik : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private byte[] DaneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Dane {
            get {
                return this.DaneField;
            }
            set {
                if ((object.ReferenceEquals(this.DaneField, value) != true)) {
                    this.DaneField = value;
                    this.RaisePropertyChanged("Dane");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzZalacznik", Namespace="http://telrorix.gov.pl/")]
    public class PobierzZalacznik : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdZalaczniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaZalacznikaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdZalacznia {
            get {
                return this.IdZalaczniaField;
            }
            set {
                if ((this.IdZalaczniaField.Equals(value) != true)) {
                    this.IdZalaczniaField = value;
                    this.RaisePropertyChanged("IdZalacznia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaZalacznika {
            get {
                return this.NazwaZalacznikaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaZalacznikaField, value) != true)) {
                    this.NazwaZalacznikaField = value;
                    this.RaisePropertyChanged("NazwaZalacznika");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AktualizujZalacznik", Namespace="http://telrorix.gov.pl/")]
    public class AktualizujZalacznik : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private byte[] DaneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private long IdDokumentuField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Dane {
            get {
                return this.DaneField;
            }
            set {
                if ((object.ReferenceEquals(this.DaneField, value) != true)) {
                    this.DaneField = value;
                    this.RaisePropertyChanged("Dane");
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddinPobierzIdentyfikatoryDokumentowDoDruku", Namespace="http://telrorix.gov.pl/")]
    public class AddinPobierzIdentyfikatoryDokumentowDoDruku : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private string PrintTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrintToken {
            get {
                return this.PrintTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.PrintTokenField, value) != true)) {
                    this.PrintTokenField = value;
                    this.RaisePropertyChanged("PrintToken");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LokalizacjaDokumentuTypeDto", Namespace="http://telrorix.gov.pl/")]
    public class LokalizacjaDokumentuTypeDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdZalacznikaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdentyfikatorKonteneraField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdentyfikatorZawartosciField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaZawartosciField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdZalacznika {
            get {
                return this.IdZalacznikaField;
            }
            set {
                if ((this.IdZalacznikaField.Equals(value) != true)) {
                    this.IdZalacznikaField = value;
                    this.RaisePropertyChanged("IdZalacznika");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentyfikatorKontenera {
            get {
                return this.IdentyfikatorKonteneraField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorKonteneraField, value) != true)) {
                    this.IdentyfikatorKonteneraField = value;
                    this.RaisePropertyChanged("IdentyfikatorKontenera");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentyfikatorZawartosci {
            get {
                return this.IdentyfikatorZawartosciField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorZawartosciField, value) != true)) {
                    this.IdentyfikatorZawartosciField = value;
                    this.RaisePropertyChanged("IdentyfikatorZawartosci");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaZawartosci {
            get {
                return this.NazwaZawartosciField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaZawartosciField, value) != true)) {
                    this.NazwaZawartosciField = value;
                    this.RaisePropertyChanged("NazwaZawartosci");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentSystemowyTypeDto", Namespace="http://telrorix.gov.pl/")]
    public class DokumentSystemowyTypeDto : DokumentTypeDto {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DokumentWplywajacyTypeDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DokumentSystemowyTypeDto))]
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentTypeDto", Namespace="http://telrorix.gov.pl/")]
    public class DokumentTypeDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private AtrybutObiektuTypeDto[] AtrybutyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DataDokumentuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DataUtworzeniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private WskazanieDokumentuDto IdentyfikatorField;
        
        [System.Runtime.Serialization.OptionalField()]
        private LokalizacjaDokumentuTypeDto LokalizacjaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private PodpisTypeDto[] PodpisField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string PracownikUtworzeniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string RodzajField;
        
        [System.Runtime.Serialization.OptionalField()]
        private DokumentSkladuDto[] SkladField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SygnaturaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TytulField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AtrybutObiektuTypeDto[] Atrybuty {
            get {
                return this.AtrybutyField;
            }
            set {
                if ((object.ReferenceEquals(this.AtrybutyField, value) != true)) {
                    this.AtrybutyField = value;
                    this.RaisePropertyChanged("Atrybuty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataDokumentu {
            get {
                return this.DataDokumentuField;
            }
            set {
                if ((object.ReferenceEquals(this.DataDokumentuField, value) != true)) {
                    this.DataDokumentuField = value;
                    this.RaisePropertyChanged("DataDokumentu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataUtworzenia {
            get {
                return this.DataUtworzeniaField;
            }
            set {
                if ((this.DataUtworzeniaField.Equals(value) != true)) {
                    this.DataUtworzeniaField = value;
                    this.RaisePropertyChanged("DataUtworzenia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WskazanieDokumentuDto Identyfikator {
            get {
                return this.IdentyfikatorField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorField, value) != true)) {
                    this.IdentyfikatorField = value;
                    this.RaisePropertyChanged("Identyfikator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LokalizacjaDokumentuTypeDto Lokalizacja {
            get {
                return this.LokalizacjaField;
            }
            set {
                if ((object.ReferenceEquals(this.LokalizacjaField, value) != true)) {
                    this.LokalizacjaField = value;
                    this.RaisePropertyChanged("Lokalizacja");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PodpisTypeDto[] Podpis {
            get {
                return this.PodpisField;
            }
            set {
                if ((object.ReferenceEquals(this.PodpisField, value) != true)) {
                    this.PodpisField = value;
                    this.RaisePropertyChanged("Podpis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PracownikUtworzenia {
            get {
                return this.PracownikUtworzeniaField;
            }
            set {
                if ((object.ReferenceEquals(this.PracownikUtworzeniaField, value) != true)) {
                    this.PracownikUtworzeniaField = value;
                    this.RaisePropertyChanged("PracownikUtworzenia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rodzaj {
            get {
                return this.RodzajField;
            }
            set {
                if ((object.ReferenceEquals(this.RodzajField, value) != true)) {
                    this.RodzajField = value;
                    this.RaisePropertyChanged("Rodzaj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DokumentSkladuDto[] Sklad {
            get {
                return this.SkladField;
            }
            set {
                if ((object.ReferenceEquals(this.SkladField, value) != true)) {
                    this.SkladField = value;
                    this.RaisePropertyChanged("Sklad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sygnatura {
            get {
                return this.SygnaturaField;
            }
            set {
                if ((object.ReferenceEquals(this.SygnaturaField, value) != true)) {
                    this.SygnaturaField = value;
                    this.RaisePropertyChanged("Sygnatura");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WskazanieDokumentuDto", Namespace="http://telrorix.gov.pl/")]
    public class WskazanieDokumentuDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private long IdentyfikatorField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdentyfikatorDokumentuField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Identyfikator {
            get {
                return this.IdentyfikatorField;
            }
            set {
                if ((this.IdentyfikatorField.Equals(value) != true)) {
                    this.IdentyfikatorField = value;
                    this.RaisePropertyChanged("Identyfikator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentyfikatorDokumentu {
            get {
                return this.IdentyfikatorDokumentuField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorDokumentuField, value) != true)) {
                    this.IdentyfikatorDokumentuField = value;
                    this.RaisePropertyChanged("IdentyfikatorDokumentu");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentWplywajacyTypeDto", Namespace="http://telrorix.gov.pl/")]
    public class DokumentWplywajacyTypeDto : DokumentTypeDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private AtrybutObiektuTypeDto[] AtrybutyWplywuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DataNadaniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DataWplywuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdentyfikatorWplywuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private AdresatTypeDto NadawcaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NumerNadaniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SposobDostarczeniaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZnakWplywuField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AtrybutObiektuTypeDto[] AtrybutyWplywu {
            get {
                return this.AtrybutyWplywuField;
            }
            set {
                if ((object.ReferenceEquals(this.AtrybutyWplywuField, value) != true)) {
                    this.AtrybutyWplywuField = value;
                    this.RaisePropertyChanged("AtrybutyWplywu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataNadania {
            get {
                return this.DataNadaniaField;
            }
            set {
                if ((object.ReferenceEquals(this.DataNadaniaField, value) != true)) {
                    this.DataNadaniaField = value;
                    this.RaisePropertyChanged("DataNadania");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataWplywu {
            get {
                return this.DataWplywuField;
            }
            set {
                if ((this.DataWplywuField.Equals(value) != true)) {
                    this.DataWplywuField = value;
                    this.RaisePropertyChanged("DataWplywu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentyfikatorWplywu {
            get {
                return this.IdentyfikatorWplywuField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorWplywuField, value) != true)) {
                    this.IdentyfikatorWplywuField = value;
                    this.RaisePropertyChanged("IdentyfikatorWplywu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdresatTypeDto Nadawca {
            get {
                return this.NadawcaField;
            }
            set {
                if ((object.ReferenceEquals(this.NadawcaField, value) != true)) {
                    this.NadawcaField = value;
                    this.RaisePropertyChanged("Nadawca");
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
        public string ZnakWplywu {
            get {
                return this.ZnakWplywuField;
            }
            set {
                if ((object.ReferenceEquals(this.ZnakWplywuField, value) != true)) {
                    this.ZnakWplywuField = value;
                    this.RaisePropertyChanged("ZnakWplywu");
                }
            }
        }
    }
}
