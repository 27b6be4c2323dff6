// Stand-in for NReco.PdfGenerator, which is not served here: MainWindow only imports its
// namespace. An assembly records a namespace only through a type in it, so it holds one bare type.
namespace NReco.PdfGenerator
{
    internal class NamespaceMarker { }
}
