namespace telrorix.AddIn.Core.addin.api {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtrybutObiektuTypeDto", Namespace="http://telrorix.gov.pl/")]
    public class AtrybutObiektuTypeDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KluczField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WartoscField;
        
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
        public string Klucz {
            get {
                return this.KluczField;
            }
            set {
                if ((object.ReferenceEquals(this.KluczField, value) != true)) {
                    this.KluczField = value;
                    this.RaisePropertyChanged("Klucz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wartosc {
            get {
                return this.WartoscField;
            }
            set {
                if ((object.ReferenceEquals(this.WartoscField, value) != true)) {
                    this.WartoscField = value;
                    this.RaisePropertyChanged("Wartosc");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PodpisTypeDto", Namespace="http://telrorix.gov.pl/")]
    public class PodpisTypeDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPodpisuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubjectPodpisuField;
        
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
        public System.DateTime DataPodpisu {
            get {
                return this.DataPodpisuField;
            }
            set {
                if ((this.DataPodpisuField.Equals(value) != true)) {
                    this.DataPodpisuField = value;
                    this.RaisePropertyChanged("DataPodpisu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectPodpisu {
            get {
                return this.SubjectPodpisuField;
            }
            set {
                if ((object.ReferenceEquals(this.SubjectPodpisuField, value) != true)) {
                    this.SubjectPodpisuField = value;
                    this.RaisePropertyChanged("SubjectPodpisu");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentSkladuDto", Namespace="http://telrorix.gov.pl/")]
    public class DokumentSkladuDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private telrorix.AddIn.Core.addin.api.AtrybutObiektuTypeDto[] AtrybutyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataUtworzeniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentyfikatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private telrorix.AddIn.Core.addin.api.LokalizacjaDokumentuTypeDto LokalizacjaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PracownikUtworzeniaField;
        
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
        public telrorix.AddIn.Core.addin.api.AtrybutObiektuTypeDto[] Atrybuty {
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
        public string Identyfikator {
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
        public telrorix.AddIn.Core.addin.api.LokalizacjaDokumentuTypeDto Lokalizacja {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AdresatTypeDto", Namespace="http://telrorix.gov.pl/")]
    public class AdresatTypeDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdresatAdresIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdresatAdresOrginalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdresatIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdresatOrginalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut10Field;
        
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
        private string Atrybut7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Atrybut9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private telrorix.AddIn.Core.addin.api.AtrybutObiektuTypeDto[] AtrybutyAdresataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private telrorix.AddIn.Core.addin.api.AtrybutObiektuTypeDto[] AtrybutyAdresuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodPocztowyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KrajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiejscowoscField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwiskoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumerBudynkuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumerLokaluField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PocztaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UlicaField;
        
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
        public int AdresatAdresId {
            get {
                return this.AdresatAdresIdField;
            }
            set {
                if ((this.AdresatAdresIdField.Equals(value) != true)) {
                    this.AdresatAdresIdField = value;
                    this.RaisePropertyChanged("AdresatAdresId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdresatAdresOrginalId {
            get {
                return this.AdresatAdresOrginalIdField;
            }
            set {
                if ((this.AdresatAdresOrginalIdField.Equals(value) != true)) {
                    this.AdresatAdresOrginalIdField = value;
                    this.RaisePropertyChanged("AdresatAdresOrginalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdresatId {
            get {
                return this.AdresatIdField;
            }
            set {
                if ((this.AdresatIdField.Equals(value) != true)) {
                    this.AdresatIdField = value;
                    this.RaisePropertyChanged("AdresatId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdresatOrginalId {
            get {
                return this.AdresatOrginalIdField;
            }
            set {
                if ((this.AdresatOrginalIdField.Equals(value) != true)) {
                    this.AdresatOrginalIdField = value;
                    this.RaisePropertyChanged("AdresatOrginalId");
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
        public string Atrybut10 {
            get {
                return this.Atrybut10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut10Field, value) != true)) {
                    this.Atrybut10Field = value;
                    this.RaisePropertyChanged("Atrybut10");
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
        public string Atrybut7 {
            get {
                return this.Atrybut7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut7Field, value) != true)) {
                    this.Atrybut7Field = value;
                    this.RaisePropertyChanged("Atrybut7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut8 {
            get {
                return this.Atrybut8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut8Field, value) != true)) {
                    this.Atrybut8Field = value;
                    this.RaisePropertyChanged("Atrybut8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Atrybut9 {
            get {
                return this.Atrybut9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Atrybut9Field, value) != true)) {
                    this.Atrybut9Field = value;
                    this.RaisePropertyChanged("Atrybut9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public telrorix.AddIn.Core.addin.api.AtrybutObiektuTypeDto[] AtrybutyAdresata {
            get {
                return this.AtrybutyAdresataField;
            }
            set {
                if ((object.ReferenceEquals(this.AtrybutyAdresataField, value) != true)) {
                    this.AtrybutyAdresataField = value;
                    this.RaisePropertyChanged("AtrybutyAdresata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public telrorix.AddIn.Core.addin.api.AtrybutObiektuTypeDto[] AtrybutyAdresu {
            get {
                return this.AtrybutyAdresuField;
            }
            set {
                if ((object.ReferenceEquals(this.AtrybutyAdresuField, value) != true)) {
                    this.AtrybutyAdresuField = value;
                    this.RaisePropertyChanged("AtrybutyAdresu");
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
        public string KodPocztowy {
            get {
                return this.KodPocztowyField;
            }
            set {
                if ((object.ReferenceEquals(this.KodPocztowyField, value) != true)) {
                    this.KodPocztowyField = value;
                    this.RaisePropertyChanged("KodPocztowy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kraj {
            get {
                return this.KrajField;
            }
            set {
                if ((object.ReferenceEquals(this.KrajField, value) != true)) {
                    this.KrajField = value;
                    this.RaisePropertyChanged("Kraj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Miejscowosc {
            get {
                return this.MiejscowoscField;
            }
            set {
                if ((object.ReferenceEquals(this.MiejscowoscField, value) != true)) {
                    this.MiejscowoscField = value;
                    this.RaisePropertyChanged("Miejscowosc");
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
        public string NumerBudynku {
            get {
                return this.NumerBudynkuField;
            }
            set {
                if ((object.ReferenceEquals(this.NumerBudynkuField, value) != true)) {
                    this.NumerBudynkuField = value;
                    this.RaisePropertyChanged("NumerBudynku");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumerLokalu {
            get {
                return this.NumerLokaluField;
            }
            set {
                if ((object.ReferenceEquals(this.NumerLokaluField, value) != true)) {
                    this.NumerLokaluField = value;
                    this.RaisePropertyChanged("NumerLokalu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Poczta {
            get {
                return this.PocztaField;
            }
            set {
                if ((object.ReferenceEquals(this.PocztaField, value) != true)) {
                    this.PocztaField = value;
                    this.RaisePropertyChanged("Poczta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ulica {
            get {
                return this.UlicaField;
            }
            set {
                if ((object.ReferenceEquals(this.UlicaField, value) != true)) {
                    this.UlicaField = value;
                    this.RaisePropertyChanged("Ulica");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WskazanieKoszulkiDto", Namespace="http://telrorix.gov.pl/")]
    public class WskazanieKoszulkiDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdKoszulkiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdSprawyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZnakSprawyField;
        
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
        public int IdSprawy {
            get {
                return this.IdSprawyField;
            }
            set {
                if ((this.IdSprawyField.Equals(value) != true)) {
                    this.IdSprawyField = value;
                    this.RaisePropertyChanged("IdSprawy");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PismoDto", Namespace="http://telrorix.gov.pl/")]
    public class PismoDto : ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CzyZarchiwizowanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataUtworzeniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataZakonczeniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KoszulkaWrazliwaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> KoszulkaWrazliwaDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RodzajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TerminPismaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private telrorix.AddIn.Core.addin.api.StanowiskoDto TworcaStanowiskoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> WazneDoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ZakonczeniePowodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZakonczoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZawieszoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CzyZarchiwizowany {
            get {
                return this.CzyZarchiwizowanyField;
            }
            set {
                if ((this.CzyZarchiwizowanyField.Equals(value) != true)) {
                    this.CzyZarchiwizowanyField = value;
                    this.RaisePropertyChanged("CzyZarchiwizowany");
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
        public System.Nullable<System.DateTime> DataZakonczenia {
            get {
                return this.DataZakonczeniaField;
            }
            set {
                if ((this.DataZakonczeniaField.Equals(value) != true)) {
                    this.DataZakonczeniaField = value;
                    this.RaisePropertyChanged("DataZakonczenia");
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
        public bool KoszulkaWrazliwa {
            get {
                return this.KoszulkaWrazliwaField;
            }
            set {
                if ((this.KoszulkaWrazliwaField.Equals(value) != true)) {
                    this.KoszulkaWrazliwaField = value;
                    this.RaisePropertyChanged("KoszulkaWrazliwa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> KoszulkaWrazliwaData {
            get {
                return this.KoszulkaWrazliwaDataField;
            }
            set {
                if ((this.KoszulkaWrazliwaDataField.Equals(value) != true)) {
                    this.KoszulkaWrazliwaDataField = value;
                    this.RaisePropertyChanged("KoszulkaWrazliwaData");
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
        public System.Nullable<int> Rodzaj {
            get {
                return this.RodzajField;
            }
            set {
                if ((this.RodzajField.Equals(value) != true)) {
                    this.RodzajField = value;
                    this.RaisePropertyChanged("Rodzaj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TerminPisma {
            get {
                return this.TerminPismaField;
            }
            set {
                if ((this.TerminPismaField.Equals(value) != true)) {
                    this.TerminPismaField = value;
                    this.RaisePropertyChanged("TerminPisma");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public telrorix.AddIn.Core.addin.api.StanowiskoDto TworcaStanowisko {
            get {
                return this.TworcaStanowiskoField;
            }
            set {
                if ((object.ReferenceEquals(this.TworcaStanowiskoField, value) != true)) {
                    this.TworcaStanowiskoField = value;
                    this.RaisePropertyChanged("TworcaStanowisko");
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
        public System.Nullable<int> ZakonczeniePowod {
            get {
                return this.ZakonczeniePowodField;
            }
            set {
                if ((this.ZakonczeniePowodField.Equals(value) != true)) {
                    this.ZakonczeniePowodField = value;
                    this.RaisePropertyChanged("ZakonczeniePowod");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Zawieszone {
            get {
                return this.ZawieszoneField;
            }
            set {
                if ((this.ZawieszoneField.Equals(value) != true)) {
                    this.ZawieszoneField = value;
                    this.RaisePropertyChanged("Zawieszone");
                }
            }
        }
    }
}
