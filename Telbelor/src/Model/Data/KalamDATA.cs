namespace Telbelor.Model.Data
{
  //******************************************
  // Kalam DATA
  //******************************************	
  public class KalamDATA
  {
    //[Property]
    /// NUM Property
    private int _NUM;
    /// <summary>
    /// Three plain values with no checks; a string left unset stays null.
    /// </summary>
    public int NUM
    {
      get { return _NUM; }
      set { _NUM = value;}
    }

    /// Kalam Property
    private string _Kalam;
    public string Kalam
    {
      get { return _Kalam; }
      set { _Kalam = value;}
    }

    /// SahabKalam Property
    private string _SahabKalam;
    public string SahabKalam
    {
      get { return _SahabKalam; }
      set { _SahabKalam = value;}
    }
  }//End of class
}
