namespace telrorix.AddIn.Core.addin.api {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StanSprawyResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class StanSprawyResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRejestracjiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataWplynieciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataZakonczeniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JednostkaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WRealizacjiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WlascicielNazwaWyswietlanaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZakonczonaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ZawieszonaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZnakSprawyField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataRejestracji {
            get {
                return this.DataRejestracjiField;
            }
            set {
                if ((this.DataRejestracjiField.Equals(value) != true)) {
                    this.DataRejestracjiField = value;
                    this.RaisePropertyChanged("DataRejestracji");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataWplyniecia {
            get {
                return this.DataWplynieciaField;
            }
            set {
                if ((this.DataWplynieciaField.Equals(value) != true)) {
                    this.DataWplynieciaField = value;
                    this.RaisePropertyChanged("DataWplyniecia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Jednostka {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool WRealizacji {
            get {
                return this.WRealizacjiField;
            }
            set {
                if ((this.WRealizacjiField.Equals(value) != true)) {
                    this.WRealizacjiField = value;
                    this.RaisePropertyChanged("WRealizacji");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WlascicielNazwaWyswietlana {
            get {
                return this.WlascicielNazwaWyswietlanaField;
            }
            set {
                if ((object.ReferenceEquals(this.WlascicielNazwaWyswietlanaField, value) != true)) {
                    this.WlascicielNazwaWyswietlanaField = value;
                    this.RaisePropertyChanged("WlascicielNazwaWyswietlana");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Zakonczona {
            get {
                return this.ZakonczonaField;
            }
            set {
                if ((this.ZakonczonaField.Equals(value) != true)) {
                    this.ZakonczonaField = value;
                    this.RaisePropertyChanged("Zakonczona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Zawieszona {
            get {
                return this.ZawieszonaField;
            }
            set {
                if ((this.ZawieszonaField.Equals(value) != true)) {
                    this.ZawieszonaField = value;
                    this.RaisePropertyChanged("Zawieszona");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    }
}
