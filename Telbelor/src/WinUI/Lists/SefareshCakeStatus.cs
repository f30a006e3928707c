namespace Telbelor.WinUI.Lists
{
    // SefareshCake.Status values the lists name; 1 is a collected order (SefareshCakeNewList writes it as 1).
    public enum SefareshCakeStatus
    {
        VosoolShode_DarHalTahvilBeRanande = 1
    }
}
