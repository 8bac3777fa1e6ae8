// Stand-in for Domino, the Lotus Notes COM interop, which is not served. It holds the types that
// MainWindow.cs declares fields of, with no members, since MainWindow.cs calls none.
namespace Domino
{
    public class NotesSession { }
    public class NotesDatabase { }
}
