/*
 * Status codes whose member names end in their own numeric value, for example ReshPubl_210 = 210,
 * so each name shows the stored number.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    public enum TypeStatusProjWithOPB
    {
        UlNotFound_101 = 101,
        UlNotCheckIdent_102 = 102,
        UlIskl_103 = 103,
        UlStageBankrot_104 = 104,

        InStageIskl_110 = 110,
        ExistReshNoPubl_120 = 120,
        ExistReshNoNumResh_130 = 130,
        ExistProvVNP_140 = 140,
        Exist438fz_150 = 150,
        ExistProvOPB_160 = 160,
        OtkazResh_190 = 190,
        CrReshNoNumResh_200 = 200,
        CrReshNoPubl_201 = 201,
        CrReshErrPubl_202 = 202,
        ReshPubl_210 = 210,
        ReshInErgul_220 = 220,

        /// <summary>
        /// The codes fall in bands of 1xx, 2xx, 3xx and 4xx, with gaps between members.
        /// </summary>
        PrekrResh_301 = 301,
        PrekrReshOther_310 = 310,

        ReshOnIskl_401 = 401,
        ReshUlIskl_410 = 410,

    }
}
