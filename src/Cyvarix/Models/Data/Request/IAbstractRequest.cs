/*
 * Describes one API request: its path, request method, parameter keys mapped to a Requirement
 * level, and whether signing is required.
 */
using System.Collections.Generic;
using Beltelio.Logic.Backend;

namespace Cyvarix.Models.Data.Request
{
    public interface IAbstractRequest
    {
        string path { get; }
        BackendRequest.RequestMethod requestMethod { get; }
        Dictionary<string, AbstractRequest.Requirement> parameterKeys { get; }
        bool isSignatureRequired { get; }
    }
}
