// Stand-in for CefSharp, which is not to be had here: the sources name its namespaces
// in using lines and use nothing from them.
namespace CefSharp { }
namespace CefSharp.WinForms { }
