namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    using System;

    using Ixrivo.Lorrara.Csr.VxEditControls;

    /// <summary>
    /// Контрол для работы с признаком лица, подающего заявление
    /// </summary>    
    public partial class VxEditListControlRA : VxEditCase
    {               
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public VxEditListControlRA()
        {
            // Fills the list with two codes: "1" for the joint-stock company being created, "2"
            // for the registrar, whose details go on sheet K.
            this.InitializeComponent();
        }

        private void VxEditListControlRA_Resize(object sender, EventArgs e)
        {

        }
    }
}
