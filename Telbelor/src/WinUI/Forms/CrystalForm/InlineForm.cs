namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// The saved column alignment (JahateNamayesh) as ProductGardeshPreviewForm names it;
    /// the values are the 1, 2, 3 the other preview forms switch on.
    /// </summary>
    public static class InlineForm
    {
        public static class APSetting
        {
            public enum ELastCusAlign { Right = 1, Center, Left }
        }
    }
}
