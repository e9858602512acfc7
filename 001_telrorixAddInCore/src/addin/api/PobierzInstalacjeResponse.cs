namespace telrorix.AddIn.Core.addin.api
{


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Runtime.Serialization.DataContractAttribute(Name="PobierzInstalacjeResponse", Namespace="http://telrorix.gov.pl/")]
[System.SerializableAttribute()]
public class PobierzInstalacjeResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private InstalacjaDto[] InstalacjeField;
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public InstalacjaDto[] Instalacje {
        get {
            return this.InstalacjeField;
        }
        set {
            if ((object.ReferenceEquals(this.InstalacjeField, value) != true)) {
                this.InstalacjeField = value;
                this.RaisePropertyChanged("Instalacje");
            }
        }
    }
}
}
