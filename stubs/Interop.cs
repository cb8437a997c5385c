// Stand-in, not the real libraries: BarcodeLib and Microsoft Office's Excel interop are not served
// here. The screens import these two namespaces and use none of their types, so this file only
// declares the namespaces for the program to build.
namespace BarcodeLib
{
}

namespace Microsoft.Office.Interop.Excel
{
}
