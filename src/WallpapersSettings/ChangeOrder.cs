/// <summary>
/// Wallpaper selection order: either random or consecutive.
/// </summary>
public enum ChangeOrder {

    Random,

    Consecutive,
}
