/*
 * Serializable license document models built from public fields. LicenzULDocument and
 * LicenzIPDocument share the organ, license, activity, place, previous-license and decision parts,
 * and differ only in how the holder is identified.
 */
using System.Collections.Generic;


namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    [System.Serializable]
    public class LicenzULDocument
    {
        public long Id;
        public string IdDok;
        public string Version;
        public LicOrgType Org;
        public string IdDokIskl;
        public string OGRN;
        public string INN;
        public string NaimP;
        public LicDataType Licenz;
        /// <summary>
        /// No initializer is present, so VD and MD stay null until assigned, and consumers must
        /// check before iterating.
        /// </summary>
        public List<LicVDType> VD;
        public List<LicMDType> MD;
        public LicOldType LicOld;
        public LicReshType Resh;
        public LicOrgType ReshOrg;
    }

    [System.Serializable]
    public class LicenzIPDocument
    {
        public long Id;
        public string IdDok;
        public string Version;
        public LicOrgType Org;
        public string IdDokIskl;
        /// <summary>
        /// The holder is identified by OGRNIP, INN and three name parts instead of the OGRN and
        /// NaimP used in the UL document.
        /// </summary>
        public string OGRNIP;
        public string INN;
        public string Fam;
        public string Nam;
        public string Otch;
        public LicDataType Licenz;
        public List<LicVDType> VD;
        public List<LicMDType> MD;
        public LicOldType LicOld;
        public LicReshType Resh;
        public LicOrgType ReshOrg;
    }
    /// <summary>
    /// Groups the license data, decision and organ of an earlier license in one nested object.
    /// </summary>
    [System.Serializable]
    public class LicOldType
    {
        public LicDataType Licenz;
        public LicReshType Resh;
        public LicOrgType Org;
    }
    [System.Serializable]
    public class LicVDType
    {
        public string Kod;
        public string KodCLVD;
        public string Naim;
        /// <summary>
        /// Each listed activity and address carries its own LoadLicStatus marker.
        /// </summary>
        public LoadLicStatus Priznak;
    }
    [System.Serializable]
    public class LicMDType
    {
        public string AdrText;
        public LoadLicStatus Priznak;
    }
}
