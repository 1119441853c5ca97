/*
 * Declares queries about the ERP installation. These cover its version, synchronous and
 * asynchronous lookups of system info by directory list or single path, pattern-based file
 * listing, and asynchronously fetched default SOAP addresses.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MidaNo.Interfaces
{
    public interface IErpInfoService
    {
        string GetErpVersion();

        Task<List<SetupSystemInfo>> GetSystem(bool quick);
        List<SetupSystemInfo> GetSystemInfoList(List<string> direcotries, String directoryPattern);
        SetupSystemInfo GetSetupSystemInfoByPath(string path);

        List<string> GetFiles(string path, string pattern, String directoryPattern);

        Task<List<string>> GetDefaultSOAPAddresses();
    }
}
