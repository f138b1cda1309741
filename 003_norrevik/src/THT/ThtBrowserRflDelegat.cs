/*
 * Declares an internal delegate type that takes no arguments and returns nothing.
 */
namespace norrevik.THT
{
    internal delegate void ThtBrowserRflDelegate();
}
