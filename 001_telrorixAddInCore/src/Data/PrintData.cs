/*
 * Plain holder for a print request: printer, EPL data, a hash and a proxy value.
 */
namespace telrorix.AddIn.Core.Data
{
    public class PrintData
    {
        public string Printer { get; set; }
        public string DataEPL { get; set; }
        public string Hash { get; set; }
        public string Proxy { get; set; }
    }
}
