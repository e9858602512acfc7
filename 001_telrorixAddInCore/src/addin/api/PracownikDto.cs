namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PracownikDto", Namespace="http://telrorix.gov.pl/")]
    public class PracownikDto : ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveDirectoryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveDirectoryPrincipalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveDirectorySIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktywnyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut6Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataUsunieciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataUtworzeniaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataZmianyHaslaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DomyslnyCertField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DrukarkaKodowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_AppField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdAplikacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdAplikacjiAutoryzacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdInstytucjiAutoryzacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdJednostkiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdJednostkiOrginalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdOryginalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdPracownikaAutoryzacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdRoliPrzelozonejField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdStanowiskaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdStanowiskaAutoryzacjiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdStanowiskaOrginalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdWydzialuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdWydzialuOrginalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImieField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InicjalyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JednostkaDto JednostkaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JednostkaNazwaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JednostkaDto JednostkaOrginalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JednostkaSymbolField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ModulIntegracjaWidocznoscField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwiskoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrderField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OstatniSkrotPBIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PoprzednieHasloField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SortOrderField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StanowiskoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SystemInfoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SystemowyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UkrytyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Unused1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UstawieniaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> WazneDoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JednostkaDto WydzialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JednostkaDto WydzialOrginalField;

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
        public string ActiveDirectoryPrincipal {
            get {
                return this.ActiveDirectoryPrincipalField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveDirectoryPrincipalField, value) != true)) {
                    this.ActiveDirectoryPrincipalField = value;
                    this.RaisePropertyChanged("ActiveDirectoryPrincipal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveDirectorySID {
            get {
                return this.ActiveDirectorySIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveDirectorySIDField, value) != true)) {
                    this.ActiveDirectorySIDField = value;
                    this.RaisePropertyChanged("ActiveDirectorySID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Aktywny {
            get {
                return this.AktywnyField;
            }
            set {
                if ((this.AktywnyField.Equals(value) != true)) {
                    this.AktywnyField = value;
                    this.RaisePropertyChanged("Aktywny");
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
        public System.Nullable<System.DateTime> DataUsuniecia {
            get {
                return this.DataUsunieciaField;
            }
            set {
                if ((this.DataUsunieciaField.Equals(value) != true)) {
                    this.DataUsunieciaField = value;
                    this.RaisePropertyChanged("DataUsuniecia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataUtworzenia {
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
        public System.Nullable<System.DateTime> DataZmianyHasla {
            get {
                return this.DataZmianyHaslaField;
            }
            set {
                if ((this.DataZmianyHaslaField.Equals(value) != true)) {
                    this.DataZmianyHaslaField = value;
                    this.RaisePropertyChanged("DataZmianyHasla");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DomyslnyCert {
            get {
                return this.DomyslnyCertField;
            }
            set {
                if ((object.ReferenceEquals(this.DomyslnyCertField, value) != true)) {
                    this.DomyslnyCertField = value;
                    this.RaisePropertyChanged("DomyslnyCert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DrukarkaKodow {
            get {
                return this.DrukarkaKodowField;
            }
            set {
                if ((object.ReferenceEquals(this.DrukarkaKodowField, value) != true)) {
                    this.DrukarkaKodowField = value;
                    this.RaisePropertyChanged("DrukarkaKodow");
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
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_App {
            get {
                return this.ID_AppField;
            }
            set {
                if ((object.ReferenceEquals(this.ID_AppField, value) != true)) {
                    this.ID_AppField = value;
                    this.RaisePropertyChanged("ID_App");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdAplikacji {
            get {
                return this.IdAplikacjiField;
            }
            set {
                if ((this.IdAplikacjiField.Equals(value) != true)) {
                    this.IdAplikacjiField = value;
                    this.RaisePropertyChanged("IdAplikacji");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdAplikacjiAutoryzacji {
            get {
                return this.IdAplikacjiAutoryzacjiField;
            }
            set {
                if ((this.IdAplikacjiAutoryzacjiField.Equals(value) != true)) {
                    this.IdAplikacjiAutoryzacjiField = value;
                    this.RaisePropertyChanged("IdAplikacjiAutoryzacji");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdInstytucjiAutoryzacji {
            get {
                return this.IdInstytucjiAutoryzacjiField;
            }
            set {
                if ((this.IdInstytucjiAutoryzacjiField.Equals(value) != true)) {
                    this.IdInstytucjiAutoryzacjiField = value;
                    this.RaisePropertyChanged("IdInstytucjiAutoryzacji");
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
        public int IdJednostkiOrginal {
            get {
                return this.IdJednostkiOrginalField;
            }
            set {
                if ((this.IdJednostkiOrginalField.Equals(value) != true)) {
                    this.IdJednostkiOrginalField = value;
                    this.RaisePropertyChanged("IdJednostkiOrginal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdOryginal {
            get {
                return this.IdOryginalField;
            }
            set {
                if ((this.IdOryginalField.Equals(value) != true)) {
                    this.IdOryginalField = value;
                    this.RaisePropertyChanged("IdOryginal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdPracownikaAutoryzacji {
            get {
                return this.IdPracownikaAutoryzacjiField;
            }
            set {
                if ((this.IdPracownikaAutoryzacjiField.Equals(value) != true)) {
                    this.IdPracownikaAutoryzacjiField = value;
                    this.RaisePropertyChanged("IdPracownikaAutoryzacji");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdRoliPrzelozonej {
            get {
                return this.IdRoliPrzelozonejField;
            }
            set {
                if ((this.IdRoliPrzelozonejField.Equals(value) != true)) {
                    this.IdRoliPrzelozonejField = value;
                    this.RaisePropertyChanged("IdRoliPrzelozonej");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdStanowiska {
            get {
                return this.IdStanowiskaField;
            }
            set {
                if ((this.IdStanowiskaField.Equals(value) != true)) {
                    this.IdStanowiskaField = value;
                    this.RaisePropertyChanged("IdStanowiska");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdStanowiskaAutoryzacji {
            get {
                return this.IdStanowiskaAutoryzacjiField;
            }
            set {
                if ((this.IdStanowiskaAutoryzacjiField.Equals(value) != true)) {
                    this.IdStanowiskaAutoryzacjiField = value;
                    this.RaisePropertyChanged("IdStanowiskaAutoryzacji");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdStanowiskaOrginal {
            get {
                return this.IdStanowiskaOrginalField;
            }
            set {
                if ((this.IdStanowiskaOrginalField.Equals(value) != true)) {
                    this.IdStanowiskaOrginalField = value;
                    this.RaisePropertyChanged("IdStanowiskaOrginal");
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
        public System.Nullable<int> IdWydzialuOrginal {
            get {
                return this.IdWydzialuOrginalField;
            }
            set {
                if ((this.IdWydzialuOrginalField.Equals(value) != true)) {
                    this.IdWydzialuOrginalField = value;
                    this.RaisePropertyChanged("IdWydzialuOrginal");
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
        public JednostkaDto Jednostka {
            get {
                return this.JednostkaField;
            }
            set {
                if ((object.ReferenceEquals(this.JednostkaField, value) != true)) {
                    this.JednostkaField = value;
                    this.RaisePropertyChanged("Jednostka");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JednostkaNazwa {
            get {
                return this.JednostkaNazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.JednostkaNazwaField, value) != true)) {
                    this.JednostkaNazwaField = value;
                    this.RaisePropertyChanged("JednostkaNazwa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JednostkaDto JednostkaOrginal {
            get {
                return this.JednostkaOrginalField;
            }
            set {
                if ((object.ReferenceEquals(this.JednostkaOrginalField, value) != true)) {
                    this.JednostkaOrginalField = value;
                    this.RaisePropertyChanged("JednostkaOrginal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JednostkaSymbol {
            get {
                return this.JednostkaSymbolField;
            }
            set {
                if ((object.ReferenceEquals(this.JednostkaSymbolField, value) != true)) {
                    this.JednostkaSymbolField = value;
                    this.RaisePropertyChanged("JednostkaSymbol");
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
        public bool ModulIntegracjaWidocznosc {
            get {
                return this.ModulIntegracjaWidocznoscField;
            }
            set {
                if ((this.ModulIntegracjaWidocznoscField.Equals(value) != true)) {
                    this.ModulIntegracjaWidocznoscField = value;
                    this.RaisePropertyChanged("ModulIntegracjaWidocznosc");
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
        public int Order {
            get {
                return this.OrderField;
            }
            set {
                if ((this.OrderField.Equals(value) != true)) {
                    this.OrderField = value;
                    this.RaisePropertyChanged("Order");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OstatniSkrotPBI {
            get {
                return this.OstatniSkrotPBIField;
            }
            set {
                if ((object.ReferenceEquals(this.OstatniSkrotPBIField, value) != true)) {
                    this.OstatniSkrotPBIField = value;
                    this.RaisePropertyChanged("OstatniSkrotPBI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PoprzednieHaslo {
            get {
                return this.PoprzednieHasloField;
            }
            set {
                if ((object.ReferenceEquals(this.PoprzednieHasloField, value) != true)) {
                    this.PoprzednieHasloField = value;
                    this.RaisePropertyChanged("PoprzednieHaslo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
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
        public string SystemInfo {
            get {
                return this.SystemInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.SystemInfoField, value) != true)) {
                    this.SystemInfoField = value;
                    this.RaisePropertyChanged("SystemInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Systemowy {
            get {
                return this.SystemowyField;
            }
            set {
                if ((this.SystemowyField.Equals(value) != true)) {
                    this.SystemowyField = value;
                    this.RaisePropertyChanged("Systemowy");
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
        public bool Unused1 {
            get {
                return this.Unused1Field;
            }
            set {
                if ((this.Unused1Field.Equals(value) != true)) {
                    this.Unused1Field = value;
                    this.RaisePropertyChanged("Unused1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ustawienia {
            get {
                return this.UstawieniaField;
            }
            set {
                if ((object.ReferenceEquals(this.UstawieniaField, value) != true)) {
                    this.UstawieniaField = value;
                    this.RaisePropertyChanged("Ustawienia");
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
        public JednostkaDto Wydzial {
            get {
                return this.WydzialField;
            }
            set {
                if ((object.ReferenceEquals(this.WydzialField, value) != true)) {
                    this.WydzialField = value;
                    this.RaisePropertyChanged("Wydzial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JednostkaDto WydzialOrginal {
            get {
                return this.WydzialOrginalField;
            }
            set {
                if ((object.ReferenceEquals(this.WydzialOrginalField, value) != true)) {
                    this.WydzialOrginalField = value;
                    this.RaisePropertyChanged("WydzialOrginal");
                }
            }
        }
    }
}
