// Stand-in for the Lotus Notes COM interop (Domino), which is not served here: the two types that
// MainWindow declares fields of, with no member, because the window calls none.
namespace Domino
{
    public class NotesSession { }

    public class NotesDatabase { }
}
