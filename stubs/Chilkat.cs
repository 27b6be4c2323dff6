// Stand-in for Chilkat, which is not served here: the IMAP type that MainWindow declares a field
// of, with no member.
namespace Chilkat
{
    public class Imap { }
}
