// Stand-in for SautinSoft's PDF Vision and UseOffice, which are not served here: the types that
// MainWindow declares fields of, with no member.
namespace SautinSoft
{
    public class PdfVision { }

    public class UseOffice { }
}
