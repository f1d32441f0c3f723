using System.Linq;
using Ixrivo.Lorrara.Csr.VxEditControls;
using CSR = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    partial class VxEditOPFField
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Size = new System.Drawing.Size(319, 24);
            this.comboBox.SortStyle = Infragistics.Win.ValueListSortStyle.None;
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lCaption.Size = new System.Drawing.Size(81, 16);
            this.lCaption.Text = "Код по ОКОПФ";
            // 
            // VxEditOPFField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.CSRCaption = "Код по ОКОПФ";
            this.CSRDictKodeField = "Kod";
            this.CSRDictNoAutoLoad = true;
            this.CSRRecordFieldName = "OKOPF12";
            this.CSRRecordType = "";
            this.Name = "VxEditOPFField";
            this.Size = new System.Drawing.Size(504, 27);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    /// <summary>
    /// Класс контрола "Код по ОКОПФ UL для окна вх. докум."
    /// </summary>
    public partial class VxEditOPFField : VxEditStringSpr
    {
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public VxEditOPFField()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Методы для рассылки глобальных событий приложения.
        /// </summary>
        /// <param name="gVxod">Глобальный контейнер окна входящего документа</param>
        /// <param name="inputService">Это внутренний сервис для входящего документа</param>
        /// <param name="record">Запись UL</param>
        /// <returns>Признак корректной установки связи</returns>
        public override bool SetGVxod(CSR.CSRObjectGVxod gVxod, CommunicationContract.IVxInputService inputService, CSR.Record record)
        {
            if (!base.SetGVxod(gVxod, inputService, record))
            {
                return false;
            }

            comboBox.BeginUpdate();
            comboBox.Items.Clear();

            foreach (var okopf in from s in CSR.CSRDict.OKOPF12
                                    where s.PrzInput.Value == 1
                                    orderby s.Name.Value
                                    select s)
            {
                if (okopf != null)
                {
                    AddRecord(okopf);
                }
            }

            comboBox.EndUpdate();
            comboBox.Width = this.Width - comboBox.Left - 4;

            return true;
        }
    }
}
