namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Виды регистрации (IdVidReg, справочник SpVidReg), с которыми сверяется код (R470_ в CsrValidateGeneratred).
    /// Коды — те, по которым ULFormDispetcher (VxEditFormsUL16) открывает Form470, в том же порядке.
    /// </summary>
    public enum REGISTRA_ID
    {
        ГКУ_Прекращение_юр_лиц = 124061,
        ГКУ_Отказ_от_прекращения_юр_лиц = 124071,
        ГКУ_Преобразование_ООО_в_АО = 124081,
        ГКУ_Преобразование_ЗАО_ОАО_в_ПАО = 143211
    }
}
