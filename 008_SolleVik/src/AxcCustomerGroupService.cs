/*
 * Creates a customer group through the cdn_api call XLNowaGrupaKnt. The group's path, code and
 * name are copied into a versioned info structure, and the return code is then checked by
 * validation together with the group code.
 */
using cdn_api;
using System.IO;
using System.Xml.Serialization;

namespace SolleVik
{
    public static class AxcCustomerGroupService
    {
        public static void Add(AxcCustomerGroup articelGroup)
        {
            XLGrupaKntInfo_20251 groupInfo = new XLGrupaKntInfo_20251();
            groupInfo.Wersja = AxcService.APIVersion;
            groupInfo.GrupaSciezka = articelGroup.Path;
            groupInfo.Akronim = articelGroup.Code;
            groupInfo.Nazwa1 = articelGroup.Name;

            int ret = cdn_api.cdn_api.XLNowaGrupaKnt(AxcService.SessionId, groupInfo);
            AxcExceptionService.Validate(ValidateFuntions.NowaGrupaKnt, ret, articelGroup.Code); 
        }
    }
}
