/// <summary>
/// Wallpaper change schedule: daily, weekly, monthly, at startup, or custom.
/// </summary>
public enum ChangeInterval {

    Day,

    Week,

    Month,

    Startup,

    Custom,
}
