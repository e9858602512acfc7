namespace telrorix.AddIn.Core.addin.api {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TeczkaRwaDto", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class TeczkaRwaDto : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IloscWyjatkowField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KategoriaArchiwalnaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LPField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NieaktywnyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumerLPField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RokField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SymbolField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TeczkaRwaDto[] TeczkiPodrzedneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TerminDniField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TypProwadzenia TypProwadzeniaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UdostepnienieWyjatekField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IloscWyjatkow {
            get {
                return this.IloscWyjatkowField;
            }
            set {
                if ((this.IloscWyjatkowField.Equals(value) != true)) {
                    this.IloscWyjatkowField = value;
                    this.RaisePropertyChanged("IloscWyjatkow");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KategoriaArchiwalna {
            get {
                return this.KategoriaArchiwalnaField;
            }
            set {
                if ((object.ReferenceEquals(this.KategoriaArchiwalnaField, value) != true)) {
                    this.KategoriaArchiwalnaField = value;
                    this.RaisePropertyChanged("KategoriaArchiwalna");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LP {
            get {
                return this.LPField;
            }
            set {
                if ((this.LPField.Equals(value) != true)) {
                    this.LPField = value;
                    this.RaisePropertyChanged("LP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Nieaktywny {
            get {
                return this.NieaktywnyField;
            }
            set {
                if ((this.NieaktywnyField.Equals(value) != true)) {
                    this.NieaktywnyField = value;
                    this.RaisePropertyChanged("Nieaktywny");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NumerLP {
            get {
                return this.NumerLPField;
            }
            set {
                if ((this.NumerLPField.Equals(value) != true)) {
                    this.NumerLPField = value;
                    this.RaisePropertyChanged("NumerLP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Rok {
            get {
                return this.RokField;
            }
            set {
                if ((this.RokField.Equals(value) != true)) {
                    this.RokField = value;
                    this.RaisePropertyChanged("Rok");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Symbol {
            get {
                return this.SymbolField;
            }
            set {
                if ((object.ReferenceEquals(this.SymbolField, value) != true)) {
                    this.SymbolField = value;
                    this.RaisePropertyChanged("Symbol");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TeczkaRwaDto[] TeczkiPodrzedne {
            get {
                return this.TeczkiPodrzedneField;
            }
            set {
                if ((object.ReferenceEquals(this.TeczkiPodrzedneField, value) != true)) {
                    this.TeczkiPodrzedneField = value;
                    this.RaisePropertyChanged("TeczkiPodrzedne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TerminDni {
            get {
                return this.TerminDniField;
            }
            set {
                if ((this.TerminDniField.Equals(value) != true)) {
                    this.TerminDniField = value;
                    this.RaisePropertyChanged("TerminDni");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TypProwadzenia TypProwadzenia {
            get {
                return this.TypProwadzeniaField;
            }
            set {
                if ((this.TypProwadzeniaField.Equals(value) != true)) {
                    this.TypProwadzeniaField = value;
                    this.RaisePropertyChanged("TypProwadzenia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UdostepnienieWyjatek {
            get {
                return this.UdostepnienieWyjatekField;
            }
            set {
                if ((this.UdostepnienieWyjatekField.Equals(value) != true)) {
                    this.UdostepnienieWyjatekField = value;
                    this.RaisePropertyChanged("UdostepnienieWyjatek");
                }
            }
        }
    }
}
