namespace telrorix.AddIn.Core.addin.api {


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Runtime.Serialization.DataContractAttribute(Name="PobierzPracownikaResponse", Namespace="http://telrorix.gov.pl/")]
[System.SerializableAttribute()]
public class PobierzPracownikaResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdJednostkiField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdJednostkiOrginalField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdPracownikaField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdPracownikaOrginalField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdStanowiskaField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdStanowiskaOrginalField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdWydzialField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private int IdWydzialOrginalField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ImieNazwiskoField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string NazwaJednostkiField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string NazwaWydzialuField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string[] RoleField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string[] RoleKluczField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string StanowiskoField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string SymbolJednostkiField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string SymbolWydzialuField;
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    public int IdPracownikaOrginal {
        get {
            return this.IdPracownikaOrginalField;
        }
        set {
            if ((this.IdPracownikaOrginalField.Equals(value) != true)) {
                this.IdPracownikaOrginalField = value;
                this.RaisePropertyChanged("IdPracownikaOrginal");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int IdStanowiska {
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
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int IdStanowiskaOrginal {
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
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int IdWydzial {
        get {
            return this.IdWydzialField;
        }
        set {
            if ((this.IdWydzialField.Equals(value) != true)) {
                this.IdWydzialField = value;
                this.RaisePropertyChanged("IdWydzial");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int IdWydzialOrginal {
        get {
            return this.IdWydzialOrginalField;
        }
        set {
            if ((this.IdWydzialOrginalField.Equals(value) != true)) {
                this.IdWydzialOrginalField = value;
                this.RaisePropertyChanged("IdWydzialOrginal");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string ImieNazwisko {
        get {
            return this.ImieNazwiskoField;
        }
        set {
            if ((object.ReferenceEquals(this.ImieNazwiskoField, value) != true)) {
                this.ImieNazwiskoField = value;
                this.RaisePropertyChanged("ImieNazwisko");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string NazwaWydzialu {
        get {
            return this.NazwaWydzialuField;
        }
        set {
            if ((object.ReferenceEquals(this.NazwaWydzialuField, value) != true)) {
                this.NazwaWydzialuField = value;
                this.RaisePropertyChanged("NazwaWydzialu");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string[] Role {
        get {
            return this.RoleField;
        }
        set {
            if ((object.ReferenceEquals(this.RoleField, value) != true)) {
                this.RoleField = value;
                this.RaisePropertyChanged("Role");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string[] RoleKlucz {
        get {
            return this.RoleKluczField;
        }
        set {
            if ((object.ReferenceEquals(this.RoleKluczField, value) != true)) {
                this.RoleKluczField = value;
                this.RaisePropertyChanged("RoleKlucz");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string SymbolJednostki {
        get {
            return this.SymbolJednostkiField;
        }
        set {
            if ((object.ReferenceEquals(this.SymbolJednostkiField, value) != true)) {
                this.SymbolJednostkiField = value;
                this.RaisePropertyChanged("SymbolJednostki");
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string SymbolWydzialu {
        get {
            return this.SymbolWydzialuField;
        }
        set {
            if ((object.ReferenceEquals(this.SymbolWydzialuField, value) != true)) {
                this.SymbolWydzialuField = value;
                this.RaisePropertyChanged("SymbolWydzialu");
            }
        }
    }
}
}
