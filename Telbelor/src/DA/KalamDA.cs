using System;
using System.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>Sayings (table Kalam: NUM, Kalam, SahabKalam) printed at the foot of invoices.</summary>
    public class KalamDA
    {
        string _ConSTR;
        static readonly Random random = new Random();

        public KalamDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>One saying picked at random, followed by its author when there is one; "" when there is none.</summary>
        public string GetKalam()
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter myAdapter = new SqlDataAdapter("SELECT Kalam, SahabKalam FROM dbo.Kalam", _ConSTR))
            {
                try
                {
                    myAdapter.Fill(dt);
                }
                catch (Exception)
                {
                    return "";
                }
            }
            if (dt.Rows.Count == 0)
                return "";
            DataRow row = dt.Rows[random.Next(dt.Rows.Count)];
            string author = Convert.ToString(row["SahabKalam"]).Trim();
            return Convert.ToString(row["Kalam"]) + (author == "" ? "" : " (" + author + ")");
        }
    }
}
