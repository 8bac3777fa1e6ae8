// Stand-in for Aspose.Email, whose package needs a paid licence key and is not used. It holds the
// namespaces that MainWindow.cs names and the types it declares fields of, with no members, since
// MainWindow.cs calls none.
namespace Aspose.Email.Mapi { }
namespace Aspose.Email.Clients { }
namespace Aspose.Email.Clients.Google { }
namespace Aspose.Email.Clients.Outlook { }
namespace Aspose.Email.Clients.Imap { }
namespace Aspose.Email.Clients.Pop3 { }
namespace Aspose.Email.Tools { }
namespace Aspose.Email.Tools.Search { }

namespace Aspose.Email.Clients.Exchange
{
    public class ExchangeMailboxInfo { }
    public class ExchangeFolderInfo { }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    public interface IEWSClient { }
}

namespace Aspose.Email.Storage.Pst
{
    public class PersonalStorage { }
}

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageWriter { }
}
