/// <summary>
/// Callback taking a message code, wParam and lParam as ints, returning int.
/// </summary>
public delegate int CallBack_WinProc(int uMsg, int wParam, int lParam);
