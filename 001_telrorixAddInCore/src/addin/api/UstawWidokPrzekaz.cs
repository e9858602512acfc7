namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UstawWidokPrzekaz", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UstawWidokPrzekaz : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private long IdDokumentuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdFormularzaField;
        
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
        private int WidokField;

        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdFormularza {
            get {
                return this.IdFormularzaField;
            }
            set {
                if ((this.IdFormularzaField.Equals(value) != true)) {
                    this.IdFormularzaField = value;
                    this.RaisePropertyChanged("IdFormularza");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Widok {
            get {
                return this.WidokField;
            }
            set {
                if ((this.WidokField.Equals(value) != true)) {
                    this.WidokField = value;
                    this.RaisePropertyChanged("Widok");
                }
            }
        }
    }
}
