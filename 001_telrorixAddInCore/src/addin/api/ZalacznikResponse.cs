namespace telrorix.AddIn.Core.addin.api {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DodajZalacznikResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class DodajZalacznikResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContentIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZalacznikLokalizacjaDto[] LokalizacjaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentId {
            get {
                return this.ContentIdField;
            }
            set {
                if ((this.ContentIdField.Equals(value) != true)) {
                    this.ContentIdField = value;
                    this.RaisePropertyChanged("ContentId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZalacznikLokalizacjaDto[] Lokalizacja {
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzZalacznikResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class PobierzZalacznikResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] zalacznikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZalacznikDto zalacznikDtoField;
        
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
        public byte[] zalacznik {
            get {
                return this.zalacznikField;
            }
            set {
                if ((object.ReferenceEquals(this.zalacznikField, value) != true)) {
                    this.zalacznikField = value;
                    this.RaisePropertyChanged("zalacznik");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZalacznikDto zalacznikDto {
            get {
                return this.zalacznikDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.zalacznikDtoField, value) != true)) {
                    this.zalacznikDtoField = value;
                    this.RaisePropertyChanged("zalacznikDto");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZalacznikDto", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class ZalacznikDto : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataUtworzeniaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPracownikaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OryginalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PodpisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PodpisPracownikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZalacznikDto PoprzedniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PracownikDto PracownikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RozmiarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TypField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WersjaField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hash {
            get {
                return this.HashField;
            }
            set {
                if ((object.ReferenceEquals(this.HashField, value) != true)) {
                    this.HashField = value;
                    this.RaisePropertyChanged("Hash");
                }
            }
        }
        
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
        public System.Nullable<int> Oryginal {
            get {
                return this.OryginalField;
            }
            set {
                if ((this.OryginalField.Equals(value) != true)) {
                    this.OryginalField = value;
                    this.RaisePropertyChanged("Oryginal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Podpis {
            get {
                return this.PodpisField;
            }
            set {
                if ((this.PodpisField.Equals(value) != true)) {
                    this.PodpisField = value;
                    this.RaisePropertyChanged("Podpis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PodpisPracownik {
            get {
                return this.PodpisPracownikField;
            }
            set {
                if ((object.ReferenceEquals(this.PodpisPracownikField, value) != true)) {
                    this.PodpisPracownikField = value;
                    this.RaisePropertyChanged("PodpisPracownik");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZalacznikDto Poprzedni {
            get {
                return this.PoprzedniField;
            }
            set {
                if ((object.ReferenceEquals(this.PoprzedniField, value) != true)) {
                    this.PoprzedniField = value;
                    this.RaisePropertyChanged("Poprzedni");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PracownikDto Pracownik {
            get {
                return this.PracownikField;
            }
            set {
                if ((object.ReferenceEquals(this.PracownikField, value) != true)) {
                    this.PracownikField = value;
                    this.RaisePropertyChanged("Pracownik");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Rozmiar {
            get {
                return this.RozmiarField;
            }
            set {
                if ((this.RozmiarField.Equals(value) != true)) {
                    this.RozmiarField = value;
                    this.RaisePropertyChanged("Rozmiar");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Typ {
            get {
                return this.TypField;
            }
            set {
                if ((this.TypField.Equals(value) != true)) {
                    this.TypField = value;
                    this.RaisePropertyChanged("Typ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wersja {
            get {
                return this.WersjaField;
            }
            set {
                if ((object.ReferenceEquals(this.WersjaField, value) != true)) {
                    this.WersjaField = value;
                    this.RaisePropertyChanged("Wersja");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AktualizujZalacznikResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class AktualizujZalacznikResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdZawartosciField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdZawartosci {
            get {
                return this.IdZawartosciField;
            }
            set {
                if ((this.IdZawartosciField.Equals(value) != true)) {
                    this.IdZawartosciField = value;
                    this.RaisePropertyChanged("IdZawartosci");
                }
            }
        }
    }
}
