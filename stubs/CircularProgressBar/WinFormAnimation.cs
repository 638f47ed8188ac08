// Stand-in for the WinFormAnimation package, which no registry here serves: only the easing name
// that DalteLio's designer sets on its progress ring.
namespace WinFormAnimation
{
    public enum KnownAnimationFunctions
    {
        Linear,
        CubicEaseOut
    }
}
