namespace Telbelor.DA
{
    /// <summary>Weekly visit plans of the tablets (table AndroidCustomerInWeek); its only caller (AndroidDeviceList) creates it and calls nothing yet. The plan's customers are AndroidCustomerInWeekItemsDA's.</summary>
    public class AndroidCustomerInWeekDA
    {
    }
}
