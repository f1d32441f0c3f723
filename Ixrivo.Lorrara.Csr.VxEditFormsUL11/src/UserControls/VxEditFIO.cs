/*
 * Edits a person's surname, given name, optional patronymic and a twelve-character masked INN;
 * CSRIsINN shows or hides the INN editor.
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
	/// <summary>Фамилия, имя, отчество</summary>
	public partial class VxEditFIO : VxEditRecord
	{
		#region Поля

		/// <summary>Показать ИНН?</summary>
		private bool _showInn;

		#endregion

		#region Свойства

		/// <summary>ИНН</summary>
		public bool CSRIsINN
		{
			get
			{
				return _showInn;
			}

			set
			{
				_showInn = value;
				// Only Visible changes; the INN editor stays among the child controls.
				vxEditStringMask1.Visible = value;
			}
		}

		#endregion

		#region Конструктор

		/// <summary>Фамилия, имя, отчество</summary>
		public VxEditFIO()
		{
			// Creates vxEditStringMask1, which the CSRIsINN setter needs.
			InitializeComponent();
		}

		#endregion
	}
}
