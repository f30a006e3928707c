namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// The saved column alignment (JahateNamayesh) as MoienCustomerWithProductPreviewForm names it;
    /// the values are the 1, 2, 3 the other preview forms switch on.
    /// </summary>
    public enum CustomerA4JahateNamayesh { راست = 1, وسط, چپ }
}
