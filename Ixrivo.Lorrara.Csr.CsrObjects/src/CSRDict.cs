/*
 * Holds one shared instance of each CSR dictionary type in public static fields and registers most
 * of them by name in Dictionares, so other code can reach a dictionary either through its field or
 * through DictByName. The static constructor does the registration through AddDict, keyed by each
 * instance's ObjName(), and then fills SpGospLgota with three fixed rows. A separate path builds
 * fresh, unregistered instances from serialized data: CreateDictionaryFromGZippedXml decompresses
 * to XML text, CreateDictionaryFromXml reads the root element name and parses the body, and
 * CreateDictionaryByTypename creates the type by reflection. SelfTest walks the registry and
 * collects diagnostic text. TypedCharter is a fixed table of 36 RecordTypedCharter rows: the first
 * argument runs 1 to 36, the five flags repeat in blocks of six, the next argument steps 1, 2, 3
 * every six rows, and the last argument is 1 for rows 1–18 and 2 for rows 19–36.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Xml;
using Ixrivo.Lorrara.Csr.FrameworkCut.Compression;
using Ixrivo.Lorrara.Csr.FrameworkCut.Configuration;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Содержит все csr-ные справочники системы. Реализует их создание, хранение и загрузку по именам.   
	/// </summary>
	[Serializable]
    public static class CSRDict
    {
        /// <summary>
        /// Множество больших справочников, требующих при обновлении специальной обработки
        /// </summary>
        public static readonly List<string> BigDictionaries = new List<string> {"SOUN3", "STOPF", "STOSFR", "SPRO6", "SPRO3", "C65T", "SPRO2", "SOUN1", "SKO", "GR009A",
            "SPRO1","VKTMO1","VKTMO2","OKATO","CN","ST",/*Не несут в себе реальной конфиденциальной информации*/"Doma",/*Дома необходимо удалять при переносе*/"SV_VidCitizen_DokRez",
            "SpOPF","SpLicOrg", "Users","CT","STOFSS","SpVidLic", "OKOPF14CONV", "SPOKVED2CONV", "OKTMO", "KLN_CT", "KLN_CN", "KLN_ST", "KLN_Plan", "SpLO_ERUL", "SpLVD_ERUL"
        };

        /// <summary>
        /// Список спецрегионов как List
        /// </summary>
        public static readonly List<string> SpecialRegionList = new List<string>() { "07", "09", "18", "20", "21", "79", "83", "86", "87", "89" };

        /// <summary>
        /// Each field creates its dictionary once, when the class is first touched. These exact
        /// objects are what AddDict stores in Dictionares. The fields are public and not readonly,
        /// so assigning a new object later changes the field but leaves the registry pointing at
        /// the original instance.
        /// </summary>
        public static CSRDictSpDUL SpDUL = new CSRDictSpDUL();
        public static CSRDictSpOKSM SpOKSM = new CSRDictSpOKSM();
        public static CSRDictSpOKVED SpOKVED = new CSRDictSpOKVED();
        public static CSRDictSpOKVED2 SpOKVED2 = new CSRDictSpOKVED2();
        public static CSRDictSpSex SpSex = new CSRDictSpSex();
        public static CSRDictSpDDUL SpDDUL = new CSRDictSpDDUL();
        public static CSRDictSpZalogStatus SpZalogStatus = new CSRDictSpZalogStatus();
        public static CSRDictSpLang SpLang = new CSRDictSpLang();
        public static CSRDictSKO SKO = new CSRDictSKO();
        public static CSRDictGR009A GR009A = new CSRDictGR009A();
        public static CSRDictSpOPF SpOPF = new CSRDictSpOPF();
        public static CSRDictOKOPF12 OKOPF12 = new CSRDictOKOPF12();
        public static CSRDictOKOPF14Conv OKOPF14Conv = new CSRDictOKOPF14Conv();
        public static CSRDictSpOKVED2Conv SpOKVED2Conv = new CSRDictSpOKVED2Conv();

        /// <summary>
        /// This is another group of shared instances. Declaring a field here does not make it
        /// reachable by name. It also needs an AddDict call in the static constructor, and a few
        /// fields further down have no such call.
        /// </summary>
        public static CSRDictSpDokReg SpDokReg = new CSRDictSpDokReg();
        public static CSRDictSpZaprDoc SpZaprDoc = new CSRDictSpZaprDoc();
        public static CSRDictSpOsnDN SpOsnDN = new CSRDictSpOsnDN();
        public static CSRDictSpVidRed SpVidRed = new CSRDictSpVidRed();
        public static CSRDictSpVidRDA SpVidRDA = new CSRDictSpVidRDA();
        public static CSRDictSpVidPreem SpVidPreem = new CSRDictSpVidPreem();
        public static CSRDictSpSostSvid SpSostSvid = new CSRDictSpSostSvid();
        public static CSRDictSpSostZap SpSostZap = new CSRDictSpSostZap();
        public static CSRDictSpStatDL SpStatDL = new CSRDictSpStatDL();
        public static CSRDictSpStatUch SpStatUch = new CSRDictSpStatUch();
        public static CSRDictSpSostIP SpSostIP = new CSRDictSpSostIP();
        public static CSRDictSpULStat SpULStat = new CSRDictSpULStat();
        public static CSRDictSpSostOkved SpSostOkved = new CSRDictSpSostOkved();
        public static CSRDictSpTypeOKVED SpTypeOKVED = new CSRDictSpTypeOKVED();
        public static CSRDictSpSostFIL SpSostFIL = new CSRDictSpSostFIL();
        public static CSRDictSpStatusFil SpStatusFil = new CSRDictSpStatusFil();
        public static CSRDictSP_STATUS_INVALIDITY SpStatusInvalididty = new CSRDictSP_STATUS_INVALIDITY();

        public static CSRDictSpSostSchet SpSostSchet = new CSRDictSpSostSchet();
        public static CSRDictSpTypeDok SpTypeDok = new CSRDictSpTypeDok();
        public static CSRDictSpVidAdr SpVidAdr = new CSRDictSpVidAdr();
        public static CSRDictSpVidCap SpVidCap = new CSRDictSpVidCap();
        public static CSRDictSpStatusCapital SpStatusCapital = new CSRDictSpStatusCapital();
        public static CSRDictSpMFC SpMFC = new CSRDictSpMFC();
        public static CSRDictSpVidCitizen SpVidCitizen = new CSRDictSpVidCitizen();
        public static CSRDictSpVidDolg SpVidDolg = new CSRDictSpVidDolg();
        public static CSRDictSpVidSchet SpVidSchet = new CSRDictSpVidSchet();
        public static CSRDictSpVidUchr SpVidUchr = new CSRDictSpVidUchr();
        public static CSRDictSpVidObj SpVidObj = new CSRDictSpVidObj();
        public static CSRDictSpVidUchrUpr SpVidUchrUpr = new CSRDictSpVidUchrUpr();
        public static CSRDictSpVidUpr SpVidUpr = new CSRDictSpVidUpr();
        public static CSRDictSpVidFil SpVidFil = new CSRDictSpVidFil();
        public static CSRDictSpVidInsp SpVidInsp = new CSRDictSpVidInsp();
        public static CSRDictSpVidIP SpVidIP = new CSRDictSpVidIP();
        public static CSRDictSpVidCapitalDegrade SpVidCapitalDegrade = new CSRDictSpVidCapitalDegrade();
        public static CSRDictSpIP_NoReg_OKVED SpIP_NoReg_OKVED = new CSRDictSpIP_NoReg_OKVED();
        public static CSRDictSP_VIDPROV_INVALIDITY SpVidProvInvalidity = new CSRDictSP_VIDPROV_INVALIDITY();
        public static CSRDictSP_RESULT_PROV_INVALIDITY SpResultProvInvalidity = new CSRDictSP_RESULT_PROV_INVALIDITY();

        public static CSRDictSpVidReg SpVidReg = new CSRDictSpVidReg();
        public static CSRDictSVZR SVZR = new CSRDictSVZR();
        public static CSRDictSPVZ SPVZ = new CSRDictSPVZ();
        public static CSRDictSPRO1 SPRO1 = new CSRDictSPRO1();
        public static CSRDictSPRO2 SPRO2 = new CSRDictSPRO2();
        public static CSRDictSPRO3 SPRO3 = new CSRDictSPRO3();
        public static CSRDictSPRO4 SPRO4 = new CSRDictSPRO4();
        public static CSRDictSPRO5 SPRO5 = new CSRDictSPRO5();
        public static CSRDictSPRO6 SPRO6 = new CSRDictSPRO6();
        public static CSRDictSPRO7 SPRO7 = new CSRDictSPRO7();

        /// <summary>
        /// The OKTMO field and the KLN_ fields other than KLN_RG and KLN_RN share their names with
        /// entries in BigDictionaries. That list is plain strings, so nothing in this class ties
        /// those entries to these fields or to ObjName().
        /// </summary>
        public static CSRDictKLN_RG KLN_RG = new CSRDictKLN_RG();
        public static CSRDictKLN_RN KLN_RN = new CSRDictKLN_RN();
        public static CSRDictKLN_CT KLN_CT = new CSRDictKLN_CT();
        public static CSRDictKLN_CN KLN_CN = new CSRDictKLN_CN();
        public static CSRDictKLN_Plan KLN_Plan = new CSRDictKLN_Plan();
        public static CSRDictKLN_ST KLN_ST = new CSRDictKLN_ST();
        public static CSRDictOKTMO OKTMO = new CSRDictOKTMO(); 

        /// <summary>
        /// Region, RG, DS, CT, CN, ST and Doma are each registered below. Doma's registration comes
        /// much later in the constructor than the others in this block, but it is still done.
        /// </summary>
        public static CSRDictRegion Region = new CSRDictRegion();
        public static CSRDictRG RG = new CSRDictRG();
        public static CSRDictDS DS = new CSRDictDS();
        public static CSRDictCT CT = new CSRDictCT();
        public static CSRDictCN CN = new CSRDictCN();
        public static CSRDictST ST = new CSRDictST();
        public static CSRDictDoma Doma = new CSRDictDoma();
        public static CSRDictTABBR TABBR = new CSRDictTABBR();
        public static CSRDictSpSSRF spSSRF = new CSRDictSpSSRF();
        public static CSRDictSTFOMS STFOMS = new CSRDictSTFOMS();
        public static CSRDictSTOFSS STOFSS = new CSRDictSTOFSS();
        public static CSRDictSTOPF STOPF = new CSRDictSTOPF();
        public static CSRDictSTOSFR STOSFR = new CSRDictSTOSFR();
        public static CSRDictSpOKOGU SpOKOGU = new CSRDictSpOKOGU();

        public static CSRDictSpLicOrg SpLicOrg = new CSRDictSpLicOrg();
        public static CSRDictSpVidReg_SVRLO SpVidReg_SVRLO = new CSRDictSpVidReg_SVRLO();
        public static CSRDictSVLicOKOGU SVLicOKOGU = new CSRDictSVLicOKOGU();
        public static CSRDictSpSostLic SpSostLic = new CSRDictSpSostLic();
        public static CSRDictSpVidLic SpVidLic= new CSRDictSpVidLic();
        public static CSRDictSpLO_ERUL SpLO_ERUL = new CSRDictSpLO_ERUL();
        public static CSRDictSpLVD_ERUL SpLVD_ERUL = new CSRDictSpLVD_ERUL();
        public static CSRDictESpDepart ESpDepart = new CSRDictESpDepart();



        /// <summary>
        /// These E-prefixed and menu dictionaries are registered in one run near the start of the
        /// constructor's third group. Their position in the constructor has no effect on lookup,
        /// which is by key only.
        /// </summary>
        public static CSRDictEPath EPath = new CSRDictEPath();
        public static CSRDictEFolderType EFolderType = new CSRDictEFolderType();
        public static CSRDictEIdSostregMenuId EIdSostregMenuId = new CSRDictEIdSostregMenuId();
        public static CSRDictEPathIdvidreg EPathIdvidreg = new CSRDictEPathIdvidreg();
        public static CSRDictEPathMenuIn EPathMenuIn = new CSRDictEPathMenuIn();
        public static CSRDictEPathMenuOut EPathMenuOut = new CSRDictEPathMenuOut();
        public static CSRDictEBlanksStatus EBlanksStatus = new CSRDictEBlanksStatus();
        public static CSRDictMenuList MenuList = new CSRDictMenuList();

        public static CSRDictHolidays Holidays = new CSRDictHolidays();
        public static CSRDictSpDolgn SpDolgn = new CSRDictSpDolgn();
        public static CSRDictSpSostReg SpSostReg = new CSRDictSpSostReg();
        public static CSRDictSpSostVx SpSostVx = new CSRDictSpSostVx();

        public static CSRDictPFN_OKSM PFN_OKSM = new CSRDictPFN_OKSM();
        public static CSRDictPFN_OKOGU PFN_OKOGU = new CSRDictPFN_OKOGU();
        public static CSRDictPFN_OlimpN PFN_OlimpN = new CSRDictPFN_OlimpN();
        public static CSRDictPFN_SOGVS PFN_SOGVS = new CSRDictPFN_SOGVS();
        public static CSRDictPFN_SOMS PFN_SOMS = new CSRDictPFN_SOMS();
        public static CSRDictSvULStatResh SvULStatResh = new CSRDictSvULStatResh();

        public static CSRDictSpProv SpProv = new CSRDictSpProv();
        public static CSRDictSpMvdOkved SpMvdOkved = new CSRDictSpMvdOkved();
        public static CSRDictSpProvRes SpProvRes = new CSRDictSpProvRes();
        public static CSRDictSPPStatus SPPStatus = new CSRDictSPPStatus();
        public static CSRDictSpVidProvInfNO SpVidProvInfNO = new CSRDictSpVidProvInfNO();
        public static CSRDictSpProv_OPF_Uchr SpProv_OPF_Uchr = new CSRDictSpProv_OPF_Uchr();
        public static CSRDictSpBadWords SpBadWords = new CSRDictSpBadWords();
        public static CSRDictSpMisPrint SpMisPrint = new CSRDictSpMisPrint();

        public static CSRDictSOUN_V SOUN_V = new CSRDictSOUN_V();
        public static CSRDictSOUN1 SOUN1 = new CSRDictSOUN1();
        public static CSRDictSOUN3 SOUN3 = new CSRDictSOUN3();
        public static CSRDictSPSUFL SPSUFL = new CSRDictSPSUFL();
        public static CSRDictSPSUNO SPSUNO = new CSRDictSPSUNO();
        public static CSRDictSPPUFL SPPUFL = new CSRDictSPPUFL();
        public static CSRDictSPPUNO SPPUNO = new CSRDictSPPUNO();
        public static CSRDictSPBankRuptCategory SpBankRuptCategory = new CSRDictSPBankRuptCategory();
        public static CSRDictSpDiskvlZap SpDiskvlZap = new CSRDictSpDiskvlZap();
        public static CSRDictSpDiskvPrichIskl SpDiskvPrichIskl = new CSRDictSpDiskvPrichIskl();
        public static CSRDictSpDiskvResh SpDiskvResh = new CSRDictSpDiskvResh();
        public static CSRDictRDL_SPPLAT RDL_SPPLAT = new CSRDictRDL_SPPLAT();
        public static CSRDictRDL_SPPOST RDL_SPPOST = new CSRDictRDL_SPPOST();
        public static CSRDictRDL_SPPREDOST RDL_SPPREDOST = new CSRDictRDL_SPPREDOST();
        public static CSRDictRDL_SPSTATUS RDL_SPSTATUS = new CSRDictRDL_SPSTATUS();
        public static CSRDictRDL_SPVIDZVL RDL_SPVIDZVL = new CSRDictRDL_SPVIDZVL();
        public static CSRDictRDL_SPVIDDOK RDL_SPVIDDOK= new CSRDictRDL_SPVIDDOK();
        public static CSRDictRDL_SPKOAP RDL_SPKOAP = new CSRDictRDL_SPKOAP();
        public static CSRDictRDL_STATUS RDL_STATUS = new CSRDictRDL_STATUS();
        public static CSRDictRDL_SPVIDPOST RDL_SPVIDPOST = new CSRDictRDL_SPVIDPOST();

        public static CSRDictAP_Istochnik AP_Istochnik = new CSRDictAP_Istochnik();
        public static CSRDictAP_VidPost AP_VidPost = new CSRDictAP_VidPost();
        public static CSRDictAP_StatusInc AP_StatusInc = new CSRDictAP_StatusInc();
        public static CSRDictAP_VidForm AP_VidForm = new CSRDictAP_VidForm();
        public static CSRDictAP_StatusNar AP_StatusNar = new CSRDictAP_StatusNar();
        public static CSRDictAP_VidNarush AP_VidNarush = new CSRDictAP_VidNarush();
        public static CSRDictAP_ResObj AP_ResObj = new CSRDictAP_ResObj();
        public static CSRDictAP_SpSap AP_SpSap = new CSRDictAP_SpSap();
        public static CSRDictAP_Spskoppd AP_Spskoppd = new CSRDictAP_Spskoppd();
        public static CSRDictAP_TypeNar AP_TypeNar = new CSRDictAP_TypeNar();
        public static CSRDictSpProv_Apn SpProv_Apn = new CSRDictSpProv_Apn();
        public static CSRDictSpProvRes_Apn SpProvRes_Apn = new CSRDictSpProvRes_Apn();

        public static CSRDictSpFileDest SpFileDest = new CSRDictSpFileDest();
        public static CSRDictSpFileDocState SpFileDocState = new CSRDictSpFileDocState();
        public static CSRDictSpFileState SpFileState = new CSRDictSpFileState();
        public static CSRDictSpFileType SpFileType = new CSRDictSpFileType();

        public static CSRDictSpVidReg_SVZR SpVidReg_SVZR = new CSRDictSpVidReg_SVZR();

        public static CSRDictOKATO OKATO = new CSRDictOKATO();
        public static CSRDictOKIN OKIN = new CSRDictOKIN();
        public static CSRDictVKTMO1 VKTMO1 = new CSRDictVKTMO1();
        public static CSRDictVKTMO2 VKTMO2 = new CSRDictVKTMO2();
        /// <summary>
        /// 86,400,000 is the number of milliseconds in a day (24 × 60 × 60 × 1000). The value is
        /// therefore one millisecond expressed as a fraction of a day, about 1.157e-8. Nothing in
        /// this class reads it, and because it is not readonly, other code could change it.
        /// </summary>
        public static double DtEndDesc = 1.0/86400000;

        public static CSRDictSpAdmVidNarush SpAdmVidNarush = new CSRDictSpAdmVidNarush();
        public static CSRDictSpAdmVidOrg SpAdmVidOrg = new CSRDictSpAdmVidOrg();
        public static CSRDictSpAdmVidOtm SpAdmVidOtm = new CSRDictSpAdmVidOtm();
        public static CSRDictSpAdmVidRassm SpAdmVidRassm = new CSRDictSpAdmVidRassm();
        public static CSRDictSpAdmVid SpAdmVid = new CSRDictSpAdmVid();

        public static CSRDictSvVxodOtprVidDok SvVxodOtprVidDok = new CSRDictSvVxodOtprVidDok();    
        public static CSRDictSpVidOtpr SpVidOtpr = new CSRDictSpVidOtpr();
        public static CSRDictSpVidPost SpVidPost = new CSRDictSpVidPost();
        public static CSRDictSpVidIssue SpVidIssue = new CSRDictSpVidIssue();
        public static CSRDictSpVxodOtpr SpVxodOtpr = new CSRDictSpVxodOtpr();
        public static CSRDictSpVidNotary SpVidNotary = new CSRDictSpVidNotary();
        public static CSRDictGospSDPL GospSDPL = new CSRDictGospSDPL();
        public static CSRDictGospSLGP GospSLGP = new CSRDictGospSLGP();
        public static CSRDictSvVidKorr SvVidKorr = new CSRDictSvVidKorr();
        public static CSRDictSVUZD SVUZD = new CSRDictSVUZD();
        public static CSRDictSvRegOtpr SvRegOtpr = new CSRDictSvRegOtpr();
        public static CSRDictSV_OSNDN_VidDok SV_OSNDN_VidDok = new CSRDictSV_OSNDN_VidDok();
        public static CSRDictSV_VidCitizen_DokRez SV_VidCitizen_DokRez = new CSRDictSV_VidCitizen_DokRez();
        public static CSRDictSV_VidCitizen_DUL SV_VidCitizen_DUL = new CSRDictSV_VidCitizen_DUL();
        public static CSRDictSv_VidReg_Preem Sv_VidReg_Preem = new CSRDictSv_VidReg_Preem();
        public static CSRDictSV_VidReg_VidDok SV_VidReg_VidDok = new CSRDictSV_VidReg_VidDok();
        public static CSRDictSv_VidReg_VidKorr Sv_VidReg_VidKorr = new CSRDictSv_VidReg_VidKorr();
        public static CSRDictSv_VidReg_VidOtpr Sv_VidReg_VidOtpr = new CSRDictSv_VidReg_VidOtpr();
        public static CSRDictSV_VidReg_VidResh SV_VidReg_VidResh = new CSRDictSV_VidReg_VidResh();
        public static CSRDictSV_VIDREG_VUZD SV_VIDREG_VUZD = new CSRDictSV_VIDREG_VUZD();

        public static CSRDictSpVidIzm SpVidIzm = new CSRDictSpVidIzm();
        public static CSRDictSpVidKorr SpVidKorr = new CSRDictSpVidKorr();

        public static CSRDictESUNOSvid ESUNOSvid = new CSRDictESUNOSvid();

        public static CSRDictSpVipBlankDopStr SpVipBlankDopStr = new CSRDictSpVipBlankDopStr();
        public static CSRDictDT_Month DT_Month = new CSRDictDT_Month();
        public static CSRDictSpVidreg_NameSOther SpVidreg_NameSOther = new CSRDictSpVidreg_NameSOther();
        public static CSRDictSpVidReg_SULND SpVidReg_SULND = new CSRDictSpVidReg_SULND();

        public static CSRDictSpArxResh SpArxResh = new CSRDictSpArxResh();
        public static CSRDictSpZayavlStatus SpZayavlStatus = new CSRDictSpZayavlStatus();
        public static CSRDictSPVZ_TABY SPVZ_TABY = new CSRDictSPVZ_TABY();
        public static CSRDictSPADDRN_VIDRESH SPADDRN_VIDRESH = new CSRDictSPADDRN_VIDRESH();

        public static CSRDictSP_OSN_OTKAZ23 SP_OSN_OTKAZ23 = new CSRDictSP_OSN_OTKAZ23();
        public static CSRDictSP_TEXTRESH_OTKAZ SpTextReshOtkaz = new CSRDictSP_TEXTRESH_OTKAZ();
        public static CSRDictSP_OUTDOKFORM_OTKAZ SpOutDokFormOtkaz = new CSRDictSP_OUTDOKFORM_OTKAZ();

        public static CSRDictSFPST SFPST = new CSRDictSFPST();

        public static CSRDictSVDRA SVDRA = new CSRDictSVDRA();
        public static CSRDictSPVZRA SpVZRA = new CSRDictSPVZRA();
        public static CSRDictSVZRA SVZRA = new CSRDictSVZRA();
        public static CSRDictSVAOP SVAOP = new CSRDictSVAOP();
        public static CSRDictSOPFI SOPFI = new CSRDictSOPFI();
        public static CSRDictSORR SORR = new CSRDictSORR();
        public static CSRDictSVAFL SVAFL = new CSRDictSVAFL();
        public static CSRDictSZOFP SZOFP = new CSRDictSZOFP();
        public static CSRDictSSPDZ SSPDZ = new CSRDictSSPDZ();

        public static CSRDictSVRAO SVRAO = new CSRDictSVRAO();
        public static CSRDictSPPA SPPA = new CSRDictSPPA();
        public static CSRDictSVSRA SVSRA = new CSRDictSVSRA();
        public static CSRDictSSPDRA SSPDRA = new CSRDictSSPDRA();
        public static CSRDictSPOKV SPOKV = new CSRDictSPOKV();
        public static CSRDictSP_OSN_REFUSAL_AFP SP_OSN_REFUSAL_AFP = new CSRDictSP_OSN_REFUSAL_AFP();

        public static CSRDictSpProv_Rmo SpProv_Rmo = new CSRDictSpProv_Rmo();
        public static CSRDictSpProvRes_Rmo SpProvRes_Rmo = new CSRDictSpProvRes_Rmo();

        /// <summary>
        /// Users is registered like the others. Its name also appears in BigDictionaries.
        /// </summary>
        public static CSRDictUsers Users = new CSRDictUsers();
        /// <summary>
        /// SpGospLgota is filled in code by the static constructor instead of through loading. It
        /// is never passed to AddDict, so DictByName cannot return it and SelfTest never visits it.
        /// Callers must use this field.
        /// </summary>
        public static CSRDictSpGospLgota SpGospLgota = new CSRDictSpGospLgota();
        /// <summary>
        /// SprErrors and NabivalcaPath are mutable shared strings. No method in this class reads or
        /// writes them.
        /// </summary>
        public static string SprErrors = "";
        public static string NabivalcaPath = "";

        /// <summary>
        /// Словарь имя -> справочник.
        /// </summary>
        public static Dictionary<string, ICSRDict> Dictionares = new Dictionary<string, ICSRDict>();

        /// <summary>
        /// Возвращает справочник по его имени.
        /// </summary>
        /// <param name="dictname">имя справочника</param>
        public static ICSRDict DictByName(string dictname)
        {
            // The Dictionary indexer throws KeyNotFoundException for an unknown name and
            // ArgumentNullException for null. The bare catch turns both into an
            // ApplicationException that carries the requested name. The lookup is case-sensitive
            // because Dictionares uses the default string comparer. The key is whatever ObjName()
            // returned at registration, which need not match the field name.
            try
            {
                return Dictionares[dictname];
            }
            catch { throw new ApplicationException("Справочник не найден -" + dictname); }
        }

        /// <summary>
        /// Добавление справочника в словарь справочников
        /// </summary>
        public static void AddDict(ICSRDict dict)
        {
            // The instance's own ObjName() is the key. Dictionary.Add throws ArgumentException on
            // a duplicate key and ArgumentNullException on a null one. Since every call here runs
            // inside the static constructor, such an exception surfaces as
            // TypeInitializationException, and the whole CSRDict type becomes unusable for the
            // rest of the process.
            Dictionares.Add(dict.ObjName(), dict);
        }

        /// <summary>
        /// Множество характеристик пути в закодированной форме.
        /// </summary>
        public static readonly List<RecordTypedCharter> TypedCharter = new List<RecordTypedCharter>()
        {
            #region Инициализация кодированной информации о пути (смысл аргументов конструктора сформулирован в конструкторе)
            new RecordTypedCharter(1,false,true,false,true,true,1,1),
            new RecordTypedCharter(2,true,true,false,true,true,1,1),
            new RecordTypedCharter(3,false,true,true,true,true,1,1),
            new RecordTypedCharter(4,false,true,true,false,true,1,1),
            new RecordTypedCharter(5,false,false,false,true,true,1,1),
            new RecordTypedCharter(6,false,false,false,true,false,1,1),
            new RecordTypedCharter(7,false,true,false,true,true,2,1),
            new RecordTypedCharter(8,true,true,false,true,true,2,1),
            new RecordTypedCharter(9,false,true,true,true,true,2,1),
            new RecordTypedCharter(10,false,true,true,false,true,2,1),
            new RecordTypedCharter(11,false,false,false,true,true,2,1),
            new RecordTypedCharter(12,false,false,false,true,false,2,1),
            new RecordTypedCharter(13,false,true,false,true,true,3,1),
            new RecordTypedCharter(14,true,true,false,true,true,3,1),
            new RecordTypedCharter(15,false,true,true,true,true,3,1),
            new RecordTypedCharter(16,false,true,true,false,true,3,1),
            new RecordTypedCharter(17,false,false,false,true,true,3,1),
            new RecordTypedCharter(18,false,false,false,true,false,3,1),
            new RecordTypedCharter(19,false,true,false,true,true,1,2),
            new RecordTypedCharter(20,true,true,false,true,true,1,2),
            new RecordTypedCharter(21,false,true,true,true,true,1,2),
            new RecordTypedCharter(22,false,true,true,false,true,1,2),
            new RecordTypedCharter(23,false,false,false,true,true,1,2),
            new RecordTypedCharter(24,false,false,false,true,false,1,2),
            new RecordTypedCharter(25,false,true,false,true,true,2,2),
            new RecordTypedCharter(26,true,true,false,true,true,2,2),
            new RecordTypedCharter(27,false,true,true,true,true,2,2),
            new RecordTypedCharter(28,false,true,true,false,true,2,2),
            new RecordTypedCharter(29,false,false,false,true,true,2,2),
            new RecordTypedCharter(30,false,false,false,true,false,2,2),
            new RecordTypedCharter(31,false,true,false,true,true,3,2),
            new RecordTypedCharter(32,true,true,false,true,true,3,2),
            new RecordTypedCharter(33,false,true,true,true,true,3,2),
            new RecordTypedCharter(34,false,true,true,false,true,3,2),
            new RecordTypedCharter(35,false,false,false,true,true,3,2),
            new RecordTypedCharter(36,false,false,false,true,false,3,2)
            #endregion
        };
        /// <summary>
        /// The constructor runs once, before the first use of any static member. By then every
        /// field initializer has run in textual order, so all dictionary fields, Dictionares and
        /// TypedCharter already exist when AddDict is called. If anything thrown here escapes,
        /// every later access to CSRDict fails.
        /// </summary>
        static CSRDict()
        {
            #region Инициализация словаря справочников
            // Every instance added below must report an ObjName() distinct from the others,
            // because a repeated name aborts type initialization through AddDict. Only instances
            // added here can be found by DictByName or checked by SelfTest.
            AddDict(SpDUL);
            AddDict(SpOKSM);
            AddDict(SpOKVED);
            AddDict(SpOKVED2);
            AddDict(SpSex);
            AddDict(SpDDUL);
            AddDict(SpZalogStatus);
            AddDict(SpLang);
            AddDict(SKO);
            AddDict(GR009A);
            AddDict(SpOPF);
            AddDict(OKOPF12);
            AddDict(SpDokReg);
            AddDict(SpOsnDN);
            AddDict(SpVidRed);
            AddDict(SpVidPreem);
            AddDict(SpSostSvid);
            AddDict(SpSostZap);
            AddDict(SpStatDL);
            AddDict(SpStatUch);
            AddDict(SpSostIP);
            AddDict(SpULStat);
            AddDict(SpSostOkved);
            AddDict(SpTypeOKVED);
            AddDict(SpSostFIL);
            AddDict(SpSostSchet);
            AddDict(SpTypeDok);
            AddDict(SpVidAdr);
            AddDict(SpVidCap);
            AddDict(SpVidCitizen);
            AddDict(SpVidDolg);
            AddDict(SpVidSchet);
            AddDict(SpVidUchr);
            AddDict(SpVidObj);
            AddDict(SpVidUchrUpr);
            AddDict(SpVidUpr);
            AddDict(SpVidFil);
            AddDict(SpVidInsp);
            AddDict(SpVidIP);
            AddDict(SpVidReg);
            AddDict(SVZR);
            AddDict(SPVZ);
            AddDict(SPRO1);
            AddDict(SPRO2);
            AddDict(SPRO3);
            AddDict(SPRO4);
            AddDict(SPRO5);
            AddDict(SPRO6);
            AddDict(SPRO7);
            AddDict(Region);
            AddDict(RG);
            AddDict(DS);
            AddDict(CT);
            AddDict(CN);
            AddDict(ST);
            AddDict(TABBR);
            AddDict(STFOMS);
            AddDict(STOFSS);
            AddDict(STOPF);
            AddDict(STOSFR);
            AddDict(SpOKOGU);

            // The licensing-related dictionaries are registered here. SpVidLic, SpLO_ERUL and
            // SpLVD_ERUL from the same declaration group are added further down. Order does not
            // matter for lookup.
            AddDict(SpLicOrg);
            AddDict(SpVidReg_SVRLO);
            AddDict(SVLicOKOGU);
            AddDict(SpSostLic);

            AddDict(EPath);
            AddDict(EFolderType);
            AddDict(EIdSostregMenuId);
            AddDict(EPathIdvidreg);
            AddDict(EPathMenuIn);
            AddDict(EPathMenuOut);
            AddDict(EBlanksStatus);
            AddDict(MenuList);
            AddDict(Holidays);
            AddDict(SpDolgn);
            AddDict(SpSostReg);
            AddDict(SpSostVx);
            AddDict(PFN_OKSM);
            AddDict(PFN_OKOGU);
            AddDict(PFN_OlimpN);
            AddDict(PFN_SOGVS);
            AddDict(PFN_SOMS);
            AddDict(SvULStatResh);

            // Not every declared field in this area is registered. For example, SpVidProvInfNO and
            // RDL_SPKOAP are never passed to AddDict, so they are reachable only through their
            // fields.
            AddDict(SpProv);
            AddDict(SpProvRes);
            AddDict(SPPStatus);
            AddDict(SOUN_V);
            AddDict(SOUN1); 
            AddDict(SOUN3);
            AddDict(SPSUFL); 
            AddDict(SPSUNO); 
            AddDict(SPPUFL);
            AddDict(SPPUNO);
            AddDict(SpDiskvlZap);
            AddDict(SpDiskvPrichIskl);
            AddDict(SpDiskvResh);
            AddDict(SpFileDest);
            AddDict(SpFileDocState);
            AddDict(SpFileState);
            AddDict(SpFileType);
            AddDict(SpVidReg_SVZR);

            // OKATO, VKTMO1 and VKTMO2 are registered here. OKIN from the same declaration group
            // is added later, next to the RDL_ dictionaries.
            AddDict(OKATO);
            AddDict(VKTMO1);
            AddDict(VKTMO2);
            AddDict(SpAdmVidNarush);
            AddDict(SpAdmVidOrg);
            AddDict(SpAdmVidOtm);
            AddDict(SpAdmVidRassm);
            AddDict(SpAdmVid);
            AddDict(SvVxodOtprVidDok);
            AddDict(SpVidOtpr);
            AddDict(SpVidPost);
            AddDict(ESpDepart);
            AddDict(SpVidRDA);
            AddDict(SpVxodOtpr);
            AddDict(GospSDPL);
            AddDict(GospSLGP);
            AddDict(SvVidKorr);
            AddDict(SVUZD);
            AddDict(SvRegOtpr);
            AddDict(SV_OSNDN_VidDok);
            AddDict(SV_VidCitizen_DokRez);
            AddDict(SV_VidCitizen_DUL);
            AddDict(Sv_VidReg_Preem);
            AddDict(SV_VidReg_VidDok);
            AddDict(Sv_VidReg_VidKorr);
            AddDict(Sv_VidReg_VidOtpr);
            AddDict(SV_VidReg_VidResh);
            AddDict(SV_VIDREG_VUZD);
            AddDict(SpVidIzm);
            AddDict(SpVidKorr);
            AddDict(ESUNOSvid);
            AddDict(SpVipBlankDopStr);
            AddDict(DT_Month);
            AddDict(SpVidreg_NameSOther);
            AddDict(SpVidReg_SULND);
            AddDict(SpArxResh);
            AddDict(SpZayavlStatus);
            AddDict(SPVZ_TABY);
            // Doma is registered here, well after the other address dictionaries. It also appears
            // in BigDictionaries.
            AddDict(Doma);
            AddDict(SpVidLic);
            AddDict(SpVidIssue);
            AddDict(SpVidNotary);
            AddDict(SpStatusCapital);
            AddDict(SpVidCapitalDegrade);
            AddDict(SpMvdOkved);
            AddDict(SpZaprDoc);
            AddDict(SpStatusFil);
            AddDict(SpStatusInvalididty);
            AddDict(SpMFC);
            AddDict(Users);
            AddDict(SPADDRN_VIDRESH);
            AddDict(OKOPF14Conv);
            AddDict(SpOKVED2Conv);
            AddDict(SP_OSN_OTKAZ23);
            AddDict(SpTextReshOtkaz);
            AddDict(SpOutDokFormOtkaz);
            AddDict(OKIN);
            AddDict(RDL_SPPLAT);
            AddDict(RDL_SPPOST);
            AddDict(RDL_SPPREDOST);
            AddDict(RDL_SPSTATUS);
            AddDict(RDL_SPVIDZVL);
            AddDict(RDL_SPVIDDOK);
            AddDict(RDL_STATUS);
            AddDict(RDL_SPVIDPOST);
            AddDict(SpBankRuptCategory);
            AddDict(SpResultProvInvalidity);
            AddDict(SpVidProvInvalidity);
            AddDict(SpIP_NoReg_OKVED);
            AddDict(SpLO_ERUL);
            AddDict(SpLVD_ERUL);
            AddDict(spSSRF);
            AddDict(AP_Istochnik);
            AddDict(AP_VidPost);
            AddDict(AP_StatusInc);
            AddDict(AP_VidForm);
            AddDict(AP_StatusNar);
            AddDict(AP_VidNarush);
            AddDict(AP_ResObj);
            AddDict(AP_SpSap);
            AddDict(AP_Spskoppd);
            AddDict(AP_TypeNar);
            AddDict(SpProv_Apn); 
            AddDict(SpProvRes_Apn);
            AddDict(SpProv_OPF_Uchr);
            AddDict(SpBadWords);
            AddDict(SpMisPrint);

            // The SFPST to SPOKV block registers the dictionaries declared in the two groups near
            // SFPST. The SpVZRA field is registered under whatever name its ObjName() returns, not
            // under the field name.
            AddDict(SFPST);
            AddDict(SVDRA);
           AddDict(SpVZRA);
            AddDict(SVZRA);
            AddDict(SVAOP);
            AddDict(SOPFI);
            AddDict(SORR);
            AddDict(SVAFL);
            AddDict(SZOFP);
            AddDict(SSPDZ);         
            AddDict(SVRAO);
            AddDict(SPPA);
            AddDict(SVSRA);
            AddDict(SSPDRA);           
            AddDict(SPOKV);

            // The KLN_ address dictionaries and OKTMO are registered last, followed by the
            // remaining refusal and check dictionaries. Any new dictionary added here must still
            // have a unique ObjName().
            AddDict(KLN_RG);
            AddDict(KLN_RN);
            AddDict(KLN_CT);
            AddDict(KLN_CN);
            AddDict(OKTMO);
            AddDict(KLN_ST);
            AddDict(KLN_Plan);
            AddDict(SP_OSN_REFUSAL_AFP);
            AddDict(SpProv_Rmo);
            AddDict(SpProvRes_Rmo);
            #endregion


            #region Инициализация справочника Словарь "Гос.льгот"
            // AppendTyped returns a RecordSpGospLgota whose Kod and Name fields are then set, one
            // record per call. Because the static constructor runs only once, these three rows are
            // added once per process.
            RecordSpGospLgota d = SpGospLgota.AppendTyped();
            // The first row pairs an empty Kod with the name "Отсутствует". The next two rows
            // carry the codes 9200 and 9201 with their descriptions.
            d.Kod.Value = "";
            d.Name.Value = "Отсутствует";
            RecordSpGospLgota d0 = SpGospLgota.AppendTyped();
            d0.Kod.Value = "9200";
            d0.Name.Value = "Освобождение от уплаты ГП отд.категорий за регистрацию,прочие ЮЗД";
            RecordSpGospLgota d1 = SpGospLgota.AppendTyped();
            d1.Kod.Value = "9201";
            d1.Name.Value = "Право использования наименований 'Россия'";
            #endregion

        }

        /// <summary>
        /// Вывод информации обо всех справочниках.
        /// </summary>
        public static string SelfTest()
        {
            // The result accumulates text from every registered dictionary in turn. Nothing is
            // thrown for a mismatch; problems are reported only as text.
            string result = "";
            foreach (KeyValuePair<string, ICSRDict> v in Dictionares)
            {
                // Since AddDict used ObjName() as the key, this check can only differ if ObjName()
                // now returns something other than what it returned at registration. Each mismatch
                // adds a message naming the current ObjName(), with no separator between messages.
                if (v.Key != v.Value.ObjName())
                {
                    result += "Не совпадает имя справочника  " + v.Value.ObjName();
                }
                // This runs once per registered dictionary. The record returned by Append()
                // supplies its own SelfTest() text, which is added to the result, so SelfTest
                // calls Append() on every dictionary in Dictionares.
                Record r = v.Value.Append();
                result += r.SelfTest();
            }
            return result;
        }


        /// <summary>
        /// Создает справочник из сжатой Gz документа.
        /// </summary>
        /// <param name="gzippedDictionaryXml">сжатый gz справочник</param>
        public static ICSRDict CreateDictionaryFromGZippedXml(byte[] gzippedDictionaryXml)
        {
            // SerializedCompressor.Decompress<string> turns the gzip bytes back into the XML text,
            // which then goes through CreateDictionaryFromXml. The dictionary returned is a new
            // object: it neither replaces the matching static field nor is added to Dictionares.
            return CreateDictionaryFromXml(SerializedCompressor.Decompress<string>(gzippedDictionaryXml));
        }


        /// <summary>
        /// Создает справочник из сборки и десериализует его список данных из XML
        /// </summary>
        /// <param name="xmlDictionary">Десериализованный справочник</param>
        /// <returns>Готовый csr-cправочник</returns>
        public static ICSRDict CreateDictionaryFromXml(string xmlDictionary)
        {
            // The type name is cut straight from the raw text. Substring starts after the first
            // character (the '<' of the root element) and takes IndexOf(" ") characters, which
            // includes the trailing space that Trim then removes. Example: for "<CSRDictSpSex
            // a=...", IndexOf(" ") is 13, Substring(1, 13) gives "CSRDictSpSex ", and Trim yields
            // "CSRDictSpSex". This only works if the root tag is the very first thing in the text
            // and contains a space. An XML declaration in front would produce the name "?xml".
            // Text with no space makes IndexOf return -1, and Substring then throws
            // ArgumentOutOfRangeException.
            ICSRDict dict = CreateDictionaryByTypename(xmlDictionary.Substring(1, xmlDictionary.IndexOf(" ")).Trim());
            // The same string is parsed again from its start, so the reader is positioned before
            // the root element when DeSerialize begins. The using block disposes the reader even
            // if DeSerialize throws.
            using (XmlTextReader reader = new XmlTextReader(new StringReader(xmlDictionary)))
			{
				// With WhitespaceHandling.None, the reader returns no Whitespace or
				// SignificantWhitespace nodes. DeSerialize therefore sees only elements,
				// attributes and text between the tags.
				reader.WhitespaceHandling = WhitespaceHandling.None;

				// The instance chosen from the root tag fills itself from the reader. Whatever
				// DeSerialize throws propagates to the caller, and the partly filled dictionary is
				// discarded.
				dict.DeSerialize(reader);
			}
			return dict;
        }


        /// <summary>
        /// Создает справочник из сборки, используя строку с именем типа
        /// </summary>
        /// <param name="typeName">имя типа-реализации csr-cправочника</param>
        /// <returns>Созданный csr-cправочник</returns>
        public static ICSRDict CreateDictionaryByTypename(string typeName)
        {
            // Activator.CreateInstance(string, string) returns an ObjectHandle wrapping the new
            // object. Unwrap at the end gives the object itself. The type needs a constructor that
            // takes no arguments.
            ObjectHandle ogt;
            // The simple name of the assembly containing CSRDict serves two purposes: it is the
            // assembly searched for the type, and it is the namespace prefix for short names. For
            // example, "CSRDictSpSex" becomes "<assembly name>.CSRDictSpSex", which resolves only
            // if that namespace matches the assembly name.
            string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            // Any name containing a dot is treated as already fully qualified and used as given. A
            // short name gets the prefix in the else branch.
            if (typeName.Contains("."))
            {
                ogt = Activator.CreateInstance(assemblyName, typeName);
            }
            else
            {
                ogt = Activator.CreateInstance(assemblyName, assemblyName + "." + typeName);
            }
            // If no handle came back, this throws NullReferenceException with the requested name.
            // An unknown type name usually fails earlier, inside Activator.CreateInstance, with
            // its own exception.
            if (ogt == null)
            {
                throw new NullReferenceException("Не удалось создать объект по имени типа: " + typeName);
            }
            // The "as" cast yields null when the created type does not implement ICSRDict. In that
            // case CreateDictionaryFromXml would then fail with a NullReferenceException at
            // dict.DeSerialize instead of getting a clear error here.
            return ogt.Unwrap() as ICSRDict;
        }
    }
}
