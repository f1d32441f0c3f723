namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    [Serializable]
    public struct SvedStatus
    {
        /// <summary>
        /// Both STATUS and STATUSDATE are strings; the date is not parsed here.
        /// </summary>
        public string Id;
        //ID_OB    $ID_OB
        public string STATUS;
        //GR_STATUS_ REG N R/S 108
        public string STATUSDATE;
        //D_STATUS_ REG N Дата статуса 104
        public string FIOVNES;//FIO_V	
        public string DOLGNVNES;//DOLG_V
        public string STATNAME;//STATNAME
    }
}
