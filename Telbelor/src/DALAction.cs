namespace Telbelor
{
    /// <summary>
    /// Invoice-type codes (the InvoiceType char) by name, as InvoiceForm uses them:
    /// the same letters the rest of the code tests as literals.
    /// </summary>
    public static class DALAction
    {
        public const char Forosh = 'F', Kharid = 'K', BargashtAzForosh = 'Y', BargashtAzKharid = 'X';
        public const char SpeedInvoice_Disabled = 'S', SpeedInvoiceDodoor_Disabled = 'D', SpeedInvoice_Enabled = 'R';
        public const char TableKitchen = 'Z', PishFactorForoshScale = 'Q';
    }
}
