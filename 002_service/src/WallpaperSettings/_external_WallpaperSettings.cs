[System.Diagnostics.DebuggerNonUserCode()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedStrings {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;
}

public enum ChangeOrder {

    Random,

    Consecutive,
}

public enum ChangeInterval {

    Day,

    Week,

    Month,

    Startup,

    Custom,
}

public static class NativeMethods {

    [System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint="SystemParametersInfo")]
    public static extern bool SystemParametersInfo(uint uiAction, uint uiParam, string pvParam, uint fWinIni);
}

namespace WallpapersSettings.LicensingService {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenvolix-software.com/", ConfigurationName="LicensingService.LicensingServiceSoap")]
    internal interface LicensingServiceSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.zenvolix-software.com/ActivateDiscCollection", ReplyAction="*")]
        ActivateDiscCollectionResponse ActivateDiscCollection(ActivateDiscCollectionRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.zenvolix-software.com/ActivateDiscCollection", ReplyAction="*")]
        System.IAsyncResult BeginActivateDiscCollection(ActivateDiscCollectionRequest request, System.AsyncCallback callback, object asyncState);
        
        ActivateDiscCollectionResponse EndActivateDiscCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zenvolix-software.com/GetDiscCollectionVersion", ReplyAction="*")]
        GetDiscCollectionVersionResponse GetDiscCollectionVersion(GetDiscCollectionVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.zenvolix-software.com/GetDiscCollectionVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetDiscCollectionVersion(GetDiscCollectionVersionRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDiscCollectionVersionResponse EndGetDiscCollectionVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zenvolix-software.com/GetDiscCollectionTrialVersion", ReplyAction="*")]
        GetDiscCollectionTrialVersionResponse GetDiscCollectionTrialVersion(GetDiscCollectionTrialVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.zenvolix-software.com/GetDiscCollectionTrialVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetDiscCollectionTrialVersion(GetDiscCollectionTrialVersionRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDiscCollectionTrialVersionResponse EndGetDiscCollectionTrialVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zenvolix-software.com/DownloadDiscCollection", ReplyAction="*")]
        DownloadDiscCollectionResponse DownloadDiscCollection(DownloadDiscCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.zenvolix-software.com/DownloadDiscCollection", ReplyAction="*")]
        System.IAsyncResult BeginDownloadDiscCollection(DownloadDiscCollectionRequest request, System.AsyncCallback callback, object asyncState);
        
        DownloadDiscCollectionResponse EndDownloadDiscCollection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zenvolix-software.com/GetWallpaperUpdaterVersion", ReplyAction="*")]
        GetWallpaperUpdaterVersionResponse GetWallpaperUpdaterVersion(GetWallpaperUpdaterVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.zenvolix-software.com/GetWallpaperUpdaterVersion", ReplyAction="*")]
        System.IAsyncResult BeginGetWallpaperUpdaterVersion(GetWallpaperUpdaterVersionRequest request, System.AsyncCallback callback, object asyncState);
        
        GetWallpaperUpdaterVersionResponse EndGetWallpaperUpdaterVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zenvolix-software.com/GetWallpaperUpdaterVersionNew", ReplyAction="*")]
        GetWallpaperUpdaterVersionNewResponse GetWallpaperUpdaterVersionNew(GetWallpaperUpdaterVersionNewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.zenvolix-software.com/GetWallpaperUpdaterVersionNew", ReplyAction="*")]
        System.IAsyncResult BeginGetWallpaperUpdaterVersionNew(GetWallpaperUpdaterVersionNewRequest request, System.AsyncCallback callback, object asyncState);
        
        GetWallpaperUpdaterVersionNewResponse EndGetWallpaperUpdaterVersionNew(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zenvolix-software.com/DownloadWallpaperUpdater", ReplyAction="*")]
        DownloadWallpaperUpdaterResponse DownloadWallpaperUpdater(DownloadWallpaperUpdaterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.zenvolix-software.com/DownloadWallpaperUpdater", ReplyAction="*")]
        System.IAsyncResult BeginDownloadWallpaperUpdater(DownloadWallpaperUpdaterRequest request, System.AsyncCallback callback, object asyncState);
        
        DownloadWallpaperUpdaterResponse EndDownloadWallpaperUpdater(System.IAsyncResult result);
    }
}
