/*
 * Signature format codes fixed from 0 to 10; UNKNOWN is 0 and so the default.
 */
namespace telrorix.api.Data.MODEL.Enums
{
    public enum AddInPodpisTryb
    {
        /// <summary>
        /// Explicit values keep each code stable if members are reordered.
        /// </summary>
        UNKNOWN = 0,
        XADES_ENVELOPED = 1,
        XADES_ENVELOPING = 2,
        XADES_ENVELOPING_COSIG = 3,
        XADES_DETACHED = 4,
        XADES_DETACHED_COSIG = 5,
        PADES = 6,
        XADES_ZIPX_ENVELOPED = 7,
        XADES_ZIPX_ENVELOPING = 8,
        PADES_GRAPH = 9,
        XADES_ENVELOPED_ATTACHMENTS = 10
    }
}
