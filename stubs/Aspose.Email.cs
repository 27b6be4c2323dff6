// Stand-in for Aspose.Email, which needs a paid licence and is not used: the types that MainWindow
// declares fields of, with no member, and the namespaces that it only imports.
namespace Aspose.Email { }

namespace Aspose.Email.Clients { }

namespace Aspose.Email.Storage { }

namespace Aspose.Email.Storage.Pst
{
    public class PersonalStorage { }

    public class FolderInfo { }
}

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageWriter { }
}

namespace Aspose.Email.PersonalInfo
{
    public class Contact { }
}

namespace Aspose.Email.Clients.Imap
{
    public class ImapClient { }
}

namespace Aspose.Email.Clients.Exchange
{
    public class ExchangeMailboxInfo { }

    public class ExchangeFolderInfo { }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    public interface IEWSClient { }
}
