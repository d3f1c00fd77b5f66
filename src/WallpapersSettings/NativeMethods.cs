/// <summary>
/// Imports the User32.dll SystemParametersInfo function with a string pvParam; it returns true on
/// success.
/// </summary>
public static class NativeMethods {

    [System.Runtime.InteropServices.DllImportAttribute("User32.dll", EntryPoint="SystemParametersInfo")]
    public static extern bool SystemParametersInfo(uint uiAction, uint uiParam, string pvParam, uint fWinIni);
}
