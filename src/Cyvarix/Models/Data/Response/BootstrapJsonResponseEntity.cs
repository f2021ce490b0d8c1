/*
 * Start-up response data: version numbers, a client data version, base and redirect URLs, language
 * and server lists, and feature switches keyed by string with int values.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface BootstrapJsonResponseEntity
    {
        int requiredVersion { set; get; }
        int latestVersion { set; get; }
        int appleGuardVersion { set; get; }
        int clientDataVersion { set; get; }
        string cdnBaseUrl { set; get; }
        string redirectUrl { set; get; }
        List<LanguageData> languages { set; get; }
        List<ServerData> servers { set; get; }
        Dictionary<string, int> featureSwitches { set; get; }
    }
}
