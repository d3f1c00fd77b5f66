[System.Diagnostics.DebuggerNonUserCode()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedStrings {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WallpapersSettings.LocalizedStrings", typeof(LocalizedStrings).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Reloads the albums of the Picasa Web account.
    /// </summary>
    internal static string AlbumAssistantToolTip {
        get {
            return ResourceManager.GetString("AlbumAssistantToolTip", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Change at {0:00}:{1:00}.
    /// </summary>
    internal static string ChangeTimeTemplate {
        get {
            return ResourceManager.GetString("ChangeTimeTemplate", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to 30 days after the installation.
    /// </summary>
    internal static string ExpirationDateText {
        get {
            return ResourceManager.GetString("ExpirationDateText", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to http://cyritec.com/WallpapersSettings/Help.
    /// </summary>
    internal static string HelpUrl {
        get {
            return ResourceManager.GetString("HelpUrl", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Photos that are never set as wallpapers.
    /// </summary>
    internal static string IgnoreListToolTip {
        get {
            return ResourceManager.GetString("IgnoreListToolTip", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to No wallpaper was applied: no photo in the folder or the albums suits the settings..
    /// </summary>
    internal static string NoWallpaperApplied {
        get {
            return ResourceManager.GetString("NoWallpaperApplied", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Full version.
    /// </summary>
    internal static string PaidWord {
        get {
            return ResourceManager.GetString("PaidWord", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to http://cyritec.com/WallpapersSettings/Buy.
    /// </summary>
    internal static string PaymentUrl {
        get {
            return ResourceManager.GetString("PaymentUrl", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Picasa Web.
    /// </summary>
    internal static string PhotoSharingKindName {
        get {
            return ResourceManager.GetString("PhotoSharingKindName", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to The smallest size of a photo that is set as wallpaper.
    /// </summary>
    internal static string ResolutionAssistantToolTip {
        get {
            return ResourceManager.GetString("ResolutionAssistantToolTip", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to Trial version.
    /// </summary>
    internal static string TrialWord {
        get {
            return ResourceManager.GetString("TrialWord", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized string similar to How often the time of change is checked and how often wallpapers change.
    /// </summary>
    internal static string WallpapersAssistantToolTip {
        get {
            return ResourceManager.GetString("WallpapersAssistantToolTip", resourceCulture);
        }
    }
}
