/*
 * Holds options for a custom invoice print: an on/off switch, a PrintCustom selector, three text
 * fields, an Entered flag, an int SampleInvoice1FewRowInPage and a font flag. PrintCustom is the
 * only property that changes a value when read.
 */
namespace Telbelor.Model.Data
{
	public class SampleInvoicePrintDATA
	{
		private bool _UseSampleInvoice;
		private int _PrintCustom;

		private string _InvoiceTitle1InCustomPrint;
		private string _InvoiceSubTitle1InCustomPrint;
		private string _InvoiceEndComment1InCustomPrint;
		private bool _Entered;
		private int _SampleInvoice1FewRowInPage;
		private bool _SampleInvoiceUseDefaultRowFont;


		public bool UseSampleInvoice
		{
			get { return _UseSampleInvoice; }
			set { _UseSampleInvoice = value; }
		}
		public int PrintCustom
		{
			get
			{
				// Only 0 is replaced. An unset or zero value reads as 1 and is stored back, while
				// any other value, including a negative one such as -2, is returned as set.
				if (_PrintCustom == 0)
				{
					_PrintCustom = 1;
				}
				return _PrintCustom;
			}
			set { _PrintCustom = value; }
		}
		public string InvoiceTitle1InCustomPrint
		{
			get { return _InvoiceTitle1InCustomPrint; }
			set { _InvoiceTitle1InCustomPrint = value; }
		}
		public string InvoiceSubTitle1InCustomPrint
		{
			get { return _InvoiceSubTitle1InCustomPrint; }
			set { _InvoiceSubTitle1InCustomPrint = value; }
		}
		public string InvoiceEndComment1InCustomPrint
		{
			get { return _InvoiceEndComment1InCustomPrint; }
			set { _InvoiceEndComment1InCustomPrint = value; }
		}
		public bool Entered
		{
			get { return _Entered; }
			set { _Entered = value; }
		}
		public int SampleInvoice1FewRowInPage
		{
			get { return _SampleInvoice1FewRowInPage; }
			set { _SampleInvoice1FewRowInPage = value; }
		}
		public bool SampleInvoiceUseDefaultRowFont
		{
			get { return _SampleInvoiceUseDefaultRowFont; }
			set { _SampleInvoiceUseDefaultRowFont = value; }
		}
	}

}
