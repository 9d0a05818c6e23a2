// Stand-in of the application server's FileManager service (FileManager.asmx): the page only; none of the
// scheduler's jobs calls a FileManager web method.
using System.Web.Services;

namespace NucleusServer
{
    [WebService(Namespace = CallLog.NS)]
    [WebServiceBinding(Name = "FileManagerSoap", Namespace = CallLog.NS)]
    public class FileManager : WebService
    {
    }
}
