/*
 * Serializable report row of 42 string fields: KODIST, NAMEIST and forty columns COL1 to COL40.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Статистика по апелляциям
    /// </summary>
    [Serializable]
    public struct RecApStatistika
    {
        public string KODIST;
        public string NAMEIST;
        /// <summary>
        /// Every column is a string, so numeric figures travel as text and any sum or sort must
        /// parse them first. The column count is fixed at forty by the declared fields.
        /// </summary>
        public string COL1;
        public string COL2;
        public string COL3;
        public string COL4;
        public string COL5;
        public string COL6;
        public string COL7;
        public string COL8;
        public string COL9;
        public string COL10;
        public string COL11;
        public string COL12;
        public string COL13;
        public string COL14;
        public string COL15;
        public string COL16;
        public string COL17;
        public string COL18;
        public string COL19;
        public string COL20;
        public string COL21;
        public string COL22;
        public string COL23;
        public string COL24;
        public string COL25;
        public string COL26;
        public string COL27;
        public string COL28;
        public string COL29;
        public string COL30;
        public string COL31;
        public string COL32;
        public string COL33;
        public string COL34;
        public string COL35;
        public string COL36;
        public string COL37;
        public string COL38;
        public string COL39;
        public string COL40;
    }
}
