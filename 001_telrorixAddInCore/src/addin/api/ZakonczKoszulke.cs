namespace telrorix.AddIn.Core.addin.api {
    [System.Runtime.Serialization.DataContractAttribute(Name="ZakonczKoszulke", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ZakonczKoszulke : RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdKoszulkiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WskazanieKoszulkiDto KoszulkaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PismoNieStanowiAktSprawyKlasaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RocznikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SprawaProwadzonaPozaTelrorixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZwykleZakonczenieField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PismoNieStanowiAktSprawyKlasa {
            get {
                return this.PismoNieStanowiAktSprawyKlasaField;
            }
            set {
                if ((object.ReferenceEquals(this.PismoNieStanowiAktSprawyKlasaField, value) != true)) {
                    this.PismoNieStanowiAktSprawyKlasaField = value;
                    this.RaisePropertyChanged("PismoNieStanowiAktSprawyKlasa");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SprawaProwadzonaPozaTelrorix {
            get {
                return this.SprawaProwadzonaPozaTelrorixField;
            }
            set {
                if ((this.SprawaProwadzonaPozaTelrorixField.Equals(value) != true)) {
                    this.SprawaProwadzonaPozaTelrorixField = value;
                    this.RaisePropertyChanged("SprawaProwadzonaPozaTelrorix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ZwykleZakonczenie {
            get {
                return this.ZwykleZakonczenieField;
            }
            set {
                if ((this.ZwykleZakonczenieField.Equals(value) != true)) {
                    this.ZwykleZakonczenieField = value;
                    this.RaisePropertyChanged("ZwykleZakonczenie");
                }
            }
        }
    }
}
