/*
 * Holds a Vat value, its amount, a Net figure and a Show flag.
 */
namespace POSReports.Order_Receipt_Classes;
public class OrderDetailVat
{
    public double Vat { get; set; }

    public double VatAmt { get; set; }

    public double Net { get; set; }

    public bool Show { get; set; }


}
