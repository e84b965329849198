/*
 * Declares the SMS service contract: template maintenance, plain and per-user sending, template
 * listing and status updates, asynchronous sending and balance reconciliation. Only SendSMS,
 * SendUserSMS, UpdateTemplateStatus and GetSMSTemplates carry [OperationContract] and are exposed
 * over WCF. The other members, including every Task-returning one, are plain interface methods.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Message.DTO.Enum;
using SCM.Message.DTO.MsgDTO;
using SCM.Message.DTO.SMDTO;
using System.Threading.Tasks;
using static SCM.Message.DTO.SMDTO.SendBasicTemplatedSmsParam;

namespace SCM.Message.Service.IService
{
    /// <summary>
    /// ServiceKnownType registers EventLogStatu with the WCF serializer for this contract, though
    /// no shown signature names it.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(EventLogStatu))]

    public interface ISMSService
    {
        /// <summary>
        /// No [OperationContract] here or on the next two methods, so WCF clients cannot call
        /// template maintenance.
        /// </summary>
        void DeleteTemplate(List<string> gids);
        void ReTemplates(string ttid);
        void SaveTemplate(string ttid, string tmpid, string name, string content, string lang, string sms_type_sc = "");
        [OperationContract]
        void SendSMS(string mobiles, string text, string templateParams = "", string templateID = "");
        /// <summary>
        /// FaultContract lets WCF clients receive UserFriendlyError as a typed fault; SendSMS
        /// declares no such fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(Quantum.FrameWorkCore.ExceptionEx.UserFriendlyError))]
        void SendUserSMS(string uid, string mobiles, string text);
        [OperationContract]
        void UpdateTemplateStatus();

        [OperationContract]
        List<SCM.Message.DTO.SMDTO.DTOQueryTemplate> GetSMSTemplates(string ttid, SearchParameters searchParameters);

        /// <summary>
        /// 普通短信发送调用接口
        /// </summary>
        /// <param name="args">业务对象</param>
        /// <returns>redis中的缓存key</returns>
       string SendAliYunSMS(AliYunSMSArgs args);

        /// <summary>
        /// 查询模板审核状态
        /// 查询短信模板的审核状态，您可以在申请短信模板后1小时～7天内定期调用此接口查询模板状态。
        /// </summary>
        Task UpdateSmsTemplateStatusAsync(DTOUpdateSmsTemplateStatusParam dtoParam);

        /// <summary>
        /// 基础短信发送（基础模板 / 样式包）
        /// </summary>
        /// <param name="paramDto">业务对象</param>
        Task SendBasicTemplatedSmsAsync(SendBasicTemplatedSmsParam paramDto);

        /// <summary>
        /// Like the other Task methods, it lacks [OperationContract] and is not exposed over WCF.
        /// </summary>
        Task ReconcileTenantSmsBalanceAsync(DTOReconcileTenantSmsBalanceParam dtoParam);
    }
}
