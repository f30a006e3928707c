/// <summary>
/// Callback taking hWnd and lParam as ints and returning an int.
/// </summary>
public delegate int CallBack_EnumWinProc(int hWnd, int lParam);
