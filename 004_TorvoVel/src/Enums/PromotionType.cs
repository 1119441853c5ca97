/*
 * Promotion kinds numbered 1 to 15. No member has the value 0, so default(PromotionType) is
 * unnamed.
 */
namespace TorvoVel.Enums
{
    public enum PromotionType
    {
        KNT = 1,
        PLT =2,
        TWU =3,
        KNU =4,
        PRM =5,
        GLO=6,
        CENNIK =7,
        WTR=8,
        BUDZET_OPE =9,
        BUDZET_KNT =10,
        ALL_CUSTOMERS =11,
        ALL_ARTICLES=12,
        PoProcWszystkimTow = 13,
        ZnizkaProcentowa = 14,
        PromocjaIlosciowaIlosc = 15
    }
}
