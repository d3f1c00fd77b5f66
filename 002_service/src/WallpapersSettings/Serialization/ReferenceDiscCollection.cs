namespace WallpapersSettings.LicensingService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetDiscCollectionVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionVersion", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionVersionRequestBody Body;
        
        public GetDiscCollectionVersionRequest() {
        }
        
        public GetDiscCollectionVersionRequest(WallpapersSettings.LicensingService.GetDiscCollectionVersionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetDiscCollectionVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionVersionResponse", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionVersionResponseBody Body;
        
        public GetDiscCollectionVersionResponse() {
        }
        
        public GetDiscCollectionVersionResponse(WallpapersSettings.LicensingService.GetDiscCollectionVersionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.licensing.example/")]
    internal class GetDiscCollectionVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetDiscCollectionVersionResult;
        
        public GetDiscCollectionVersionResponseBody(string GetDiscCollectionVersionResult) {
            this.GetDiscCollectionVersionResult = GetDiscCollectionVersionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetDiscCollectionTrialVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionTrialVersion", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionRequestBody Body;
        
        public GetDiscCollectionTrialVersionRequest() {
        }
        
        public GetDiscCollectionTrialVersionRequest(WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class GetDiscCollectionTrialVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionTrialVersionResponse", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionResponseBody Body;
        
        public GetDiscCollectionTrialVersionResponse() {
        }
        
        public GetDiscCollectionTrialVersionResponse(WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class DownloadDiscCollectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadDiscCollection", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.DownloadDiscCollectionRequestBody Body;
        
        public DownloadDiscCollectionRequest() {
        }
        
        public DownloadDiscCollectionRequest(WallpapersSettings.LicensingService.DownloadDiscCollectionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.licensing.example/")]
    internal class DownloadDiscCollectionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] arg;
        
        public DownloadDiscCollectionRequestBody(byte[] arg) {
            this.arg = arg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.licensing.example/")]
    internal class DownloadDiscCollectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadDiscCollectionResult;
        
        public DownloadDiscCollectionResponseBody(byte[] DownloadDiscCollectionResult) {
            this.DownloadDiscCollectionResult = DownloadDiscCollectionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class ActivateDiscCollectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateDiscCollection", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.ActivateDiscCollectionRequestBody Body;
        
        public ActivateDiscCollectionRequest() {
        }
        
        public ActivateDiscCollectionRequest(WallpapersSettings.LicensingService.ActivateDiscCollectionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class ActivateDiscCollectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateDiscCollectionResponse", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.ActivateDiscCollectionResponseBody Body;
        
        public ActivateDiscCollectionResponse() {
        }
        
        public ActivateDiscCollectionResponse(WallpapersSettings.LicensingService.ActivateDiscCollectionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.licensing.example/")]
    internal class ActivateDiscCollectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] ActivateDiscCollectionResult;
        
        public ActivateDiscCollectionResponseBody(byte[] ActivateDiscCollectionResult) {
            this.ActivateDiscCollectionResult = ActivateDiscCollectionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class DownloadWallpaperUpdaterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadWallpaperUpdater", Namespace="http://www.licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.DownloadWallpaperUpdaterRequestBody Body;
        
        public DownloadWallpaperUpdaterRequest() {
        }
        
        public DownloadWallpaperUpdaterRequest(WallpapersSettings.LicensingService.DownloadWallpaperUpdaterRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DownloadDiscCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DownloadDiscCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
