/*
 * Integer file-mode constants; ODCZYT and POROWNYWANIE both equal 1.
 */
namespace telrorix.AddIn.Core.Enums
{
    internal class TrybPliku
    {
        internal const int EDYCJA = 0,
                           ODCZYT = 1,
                           POROWNYWANIE = 1;
    }
}
