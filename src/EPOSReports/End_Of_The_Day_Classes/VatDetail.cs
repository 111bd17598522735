/*
 * Describes one VAT row: type label, Vat value, VAT amount, net total and a show flag.
 */
namespace EPOSReports.End_Of_The_Day_Classes
{
    public class VatDetail
    {

        public string VatType { get; set; } = string.Empty;
        public double Vat { get; set; }
        public double VatAmt { get; set; }
        public double NetTotal { get; set; }

        public bool ShowVat { get; set; }
    }
}
