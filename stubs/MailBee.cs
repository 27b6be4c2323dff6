// Stand-in for MailBee.NET, which is not served here: the IMAP type that MainWindow declares a
// field of, with no member.
namespace MailBee.ImapMail
{
    public class Imap { }
}
