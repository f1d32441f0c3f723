/*
 * Pairs an application with an incoming document, so both can be passed around as one object.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration
{
	public class OnLineApplicationResolution // информация об обработке электронного заявления
	{
		private OnLineApplication _onLineApplication; // заявление на о/р 
		private IncomingDocumentIp _incomingDocumentIp;

		/// <summary>
		/// Creates both parts up front so neither property starts out null, though the setters
		/// still accept null later.
		/// </summary>
		public OnLineApplicationResolution()
		{
			OnLineApplication = new OnLineApplication();
			IncomingDocumentIp = new IncomingDocumentIp();
		}

		public OnLineApplication           OnLineApplication
		{
			get { return _onLineApplication;   }
			set { _onLineApplication = value;  }
		}
		/// <summary>
		/// Typed to the Ip subclass, so an IncomingDocumentUl cannot be assigned here.
		/// </summary>
		public IncomingDocumentIp          IncomingDocumentIp
		{
			get { return _incomingDocumentIp;  }
			set { _incomingDocumentIp = value; }
		}
	}
}
