namespace Braverex
{
    /// <summary>
    /// Wall-charger connection state passed to status listeners; it carries no values yet.
    /// </summary>
    public class WallConnectionStatus
    {
    }
}
