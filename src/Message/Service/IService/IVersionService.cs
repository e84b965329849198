/*
 * Declares a one-method interface that returns a VersionDto and has no WCF contract attributes.
 */
using System.ServiceModel;
using SCM.Message.DTO.Version;

namespace SCM.Message.Service.IService
{
    public interface IVersionService
    {
        VersionDto GetVersion();
    }
}
