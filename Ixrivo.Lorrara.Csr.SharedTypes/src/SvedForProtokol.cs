using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Информация о проверках ВРО и ВО
    /// </summary>
    [Serializable]
    public struct SvedForProtokol
    {
        /// <summary>
        /// Результат проведения проверки Form1
        /// </summary>
        public string sResultCurrentProv;

        /// <summary>
        /// Column1
        /// </summary>
        public string Column1;

        /// <summary>
        /// Column2
        /// </summary>
        public string Column2;

        /// <summary>
        /// Column3
        /// </summary>
        public string Column3;

        /// <summary>
        /// Column4
        /// </summary>
        public string Column4;

        /// <summary>
        /// Column5
        /// </summary>
        public string Column5;

        /// <summary>
        /// Column6
        /// </summary>
        public string Column6;

        /// <summary>
        /// Column7
        /// </summary>
        public string Column7;

        /// <summary>
        /// Column8
        /// </summary>
        public string Column8;

        /// <summary>
        /// Column9
        /// </summary>
        public string Column9;
    }
}
