namespace telrorix.AddIn.Core.addin.proxy {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://telrorix.gov.pl/", ConfigurationName="addin.proxy.IAddInProxy")]
    public interface IAddInProxy {
        
        // CODEGEN: Generating message contract since the operation AddInProfilUstawienia is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInProfilUstawienia", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInProfilUstawieniaResponse")]
        AddInProfilUstawieniaResponse AddInProfilUstawienia(AddInProfilUstawieniaRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInPodpisDane is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInPodpisDane", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInPodpisDaneResponse")]
        AddInPodpisDaneResponse AddInPodpisDane(AddInPodpisDaneRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInPodpisHDane is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInPodpisHDane", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInPodpisHDaneResponse")]
        AddInPodpisDaneResponse AddInPodpisHDane(AddInPodpisHDaneRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInPodpisUpload is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInPodpisUpload", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInPodpisUploadResponse")]
        AddInUploadFileResponse AddInPodpisUpload(AddInUploadFileRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInSprawdzDane is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInSprawdzDane", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInSprawdzDaneResponse")]
        AddInSprawdzDaneResponse AddInSprawdzDane(AddInSprawdzDaneRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInUploadFile is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInUploadFile", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInUploadFileResponse")]
        AddInUploadFileResponse AddInUploadFile(AddInUploadFileRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInPodpisHUpload is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInPodpisHUpload", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInPodpisHUploadResponse")]
        AddInUploadFileResponse AddInPodpisHUpload(AddInUploadFileHRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInDownloadFile is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInDownloadFile", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInDownloadFileResponse")]
        AddInDownloadFileResponse AddInDownloadFile(AddInDownloadFileRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInGetPrintData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInGetPrintData", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInGetPrintDataResponse")]
        AddInGetPrintDataResponse AddInGetPrintData(AddInGetPrintDataRequest request);
        
        // CODEGEN: Generating message contract since the operation AddInZakonczSesje is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/AddInZakonczSesje", ReplyAction="http://telrorix.gov.pl/IAddInProxy/AddInZakonczSesjeResponse")]
        AddInZakonczSesjeResponse AddInZakonczSesje(AddInZakonczSesjeRequest request);
        
        // CODEGEN: Generating message contract since the operation GenerujKodyKreskowe is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/GenerujKodyKreskowe", ReplyAction="http://telrorix.gov.pl/IAddInProxy/GenerujKodyKreskoweResponse")]
        GenerujKodyKreskoweRes GenerujKodyKreskowe(GenerujKodyKreskoweReq request);
        
        // CODEGEN: Generating message contract since the operation ScanAuth is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/ScanAuth", ReplyAction="http://telrorix.gov.pl/IAddInProxy/ScanAuthResponse")]
        ScanAuthRes ScanAuth(ScanAuthReq req);
        
        // CODEGEN: Generating message contract since the operation ScanGenerateLicense is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/ScanGenerateLicense", ReplyAction="http://telrorix.gov.pl/IAddInProxy/ScanGenerateLicenseResponse")]
        ScanGenerateLicenseRes ScanGenerateLicense(ScanGenerateLicenseReq req);
        
        // CODEGEN: Generating message contract since the operation ScanSaveDiagnostic is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/ScanSaveDiagnostic", ReplyAction="http://telrorix.gov.pl/IAddInProxy/ScanSaveDiagnosticResponse")]
        ScanSaveDiagnosticRes ScanSaveDiagnostic(ScanSaveDiagnosticReq req);
        
        // CODEGEN: Generating message contract since the operation IloscPodpisowHurtowych is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://telrorix.gov.pl/IAddInProxy/IloscPodpisowHurtowych", ReplyAction="http://telrorix.gov.pl/IAddInProxy/IloscPodpisowHurtowychResponse")]
        AddinIloscDokumentowRes IloscPodpisowHurtowych(AddInPodpisDaneRequest request);
    }
}
