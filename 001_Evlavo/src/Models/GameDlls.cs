namespace Evlavo.Models
{
    /// <summary>
    /// Stand-ins for the games' outcome libraries; each game window only constructs one into a
    /// field that nothing reads.
    /// </summary>
    class KenoDll
    {
    }
    class CheckerDll
    {
    }
    class GoldenWheelDll
    {
    }
    class GiantJackpotDll
    {
    }
    class NoHoldDll
    {
    }
    class BingoDll
    {
    }
}
