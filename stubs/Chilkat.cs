// Stand-in for Chilkat, which is not served. MainWindow.cs names the namespace and uses none of
// its types.
namespace Chilkat { }
