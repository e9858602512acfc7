/*
 * Add-in run modes, numbered implicitly except UNKNOWN.
 */
using System.Security.Cryptography.X509Certificates;

namespace telrorix.Data.Enums
{
    public enum AddInModes
    {
        DEFAULT,
        PRINT,
        PODPIS,
        USTAWIENIA,
        PODPIS_DOMAIN,
        PODPIS_HURT,
        PODPIS_DOMAIN_HURT,
        PODPIS_HURT2,
        /// <summary>
        /// DRUKOWANIE_API comes after UNKNOWN, so it takes 1001, not 8.
        /// </summary>
        UNKNOWN = 1000,
        DRUKOWANIE_API 
    }
}
