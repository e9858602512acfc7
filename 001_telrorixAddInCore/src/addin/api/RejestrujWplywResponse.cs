namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RejestrujWplywResponse", Namespace="http://telrorix.gov.pl/")]
    public class RejestrujWplywResponse : ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdAdresataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdAdresuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdDokumentuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdKoszulkiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdWplywuField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZnakWplywuField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdAdresata {
            get {
                return this.IdAdresataField;
            }
            set {
                if ((this.IdAdresataField.Equals(value) != true)) {
                    this.IdAdresataField = value;
                    this.RaisePropertyChanged("IdAdresata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdAdresu {
            get {
                return this.IdAdresuField;
            }
            set {
                if ((this.IdAdresuField.Equals(value) != true)) {
                    this.IdAdresuField = value;
                    this.RaisePropertyChanged("IdAdresu");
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
        public int IdWplywu {
            get {
                return this.IdWplywuField;
            }
            set {
                if ((this.IdWplywuField.Equals(value) != true)) {
                    this.IdWplywuField = value;
                    this.RaisePropertyChanged("IdWplywu");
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
