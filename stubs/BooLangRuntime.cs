// A stand-in for Boo.Lang's runtime, which can't be had here: MenuLevelLock.cs imports the namespace
// and calls nothing from it.
namespace Boo.Lang.Runtime
{
}
