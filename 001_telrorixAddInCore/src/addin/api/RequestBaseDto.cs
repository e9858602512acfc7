namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestBaseDto", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [KnownType(typeof(AddinUtworzTokenDoDruku))]
    [KnownType(typeof(AddinPobierzZalcznikDoDruku))]
    [KnownType(typeof(UstawWidokPrzekaz))]
    [KnownType(typeof(UstawWidokFormularza))]
    [KnownType(typeof(DokumentLokalizacja))]
    [KnownType(typeof(AktualizujDokument))]
    [KnownType(typeof(RejestrujDokument))]
    [KnownType(typeof(PobierzJednostke))]
    [KnownType(typeof(PobierzWszytkieJednostki))]
    [KnownType(typeof(UtworzKoszulke))]
    [KnownType(typeof(UtworzFormularzKoszulki))]
    [KnownType(typeof(ZakonczKoszulke))]
    [KnownType(typeof(PrzekazKoszulke))]
    [KnownType(typeof(AktualizujKoszulke))]
    [KnownType(typeof(PobierzKoszulke))]
    [KnownType(typeof(PobierzKoszulki))]
    [KnownType(typeof(KoszulkiStatus))]
    [KnownType(typeof(RejestrujWplyw))]
    [KnownType(typeof(PrzeniesPracownika))]
    [KnownType(typeof(DodajPracownika))]
    [KnownType(typeof(PobierzWszytskichPracownikow))]
    [KnownType(typeof(PobierzPracownika))]
    [KnownType(typeof(PobierzInstalacje))]
    [KnownType(typeof(StanSprawy))]
    [KnownType(typeof(KolejnyNumerTeczkiRwa))]
    [KnownType(typeof(PobierzRwa))]
    [KnownType(typeof(DodajZalacznik))]
    [KnownType(typeof(PobierzZalacznik))]
    [KnownType(typeof(AktualizujZalacznik))]
    [KnownType(typeof(AddinPobierzIdentyfikatoryDokumentowDoDruku))]
    public partial class RequestBaseDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int CIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdPracownikaWlascicielaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdStanowiskaWlascicielaField;

        /// <remarks/>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CID {
            get {
                return this.CIDField;
            }
            set {
                if ((this.CIDField.Equals(value) != true)) {
                    this.CIDField = value;
                    this.RaisePropertyChanged("CID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPracownikaWlasciciela {
            get {
                return this.IdPracownikaWlascicielaField;
            }
            set {
                if ((this.IdPracownikaWlascicielaField.Equals(value) != true)) {
                    this.IdPracownikaWlascicielaField = value;
                    this.RaisePropertyChanged("IdPracownikaWlasciciela");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStanowiskaWlasciciela {
            get {
                return this.IdStanowiskaWlascicielaField;
            }
            set {
                if ((this.IdStanowiskaWlascicielaField.Equals(value) != true)) {
                    this.IdStanowiskaWlascicielaField = value;
                    this.RaisePropertyChanged("IdStanowiskaWlasciciela");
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
}
