// Stand-in for SautinSoft UseOffice, which is not served. It holds the type that MainWindow.cs
// declares a field of, with no members, since MainWindow.cs calls none.
namespace SautinSoft
{
    public class UseOffice { }
}
