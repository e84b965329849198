using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Message.DTO.QueryDTO;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace SCM.Message.Service.IService
{
    /// <summary>
    /// Remote contract for intelligent alert messages of the current tenant; the batch calls return
    /// whether the operation succeeded.
    /// </summary>
    [ServiceContract]
    [Obsolete("已废弃,由IPendingMessageService进行代替")]
    public interface IIntelligentAlertMessageService
    {
        /// <summary>
        /// 查询当前租户的智能消息
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<IntelligentMessageQueryDTO> SearchIntelligentMessageForCurrentTenant(SearchParameters searchParameters);

        /// <summary>
        /// 批量标记智能消息为已读
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [OperationContract]
        Task<bool> BatchMarkAsReadAsync(IntelligentMessageBatchOperateDTO req);

        /// <summary>
        /// 批量取消智能消息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [OperationContract]
        Task<bool> BatchCancelAsync(IntelligentMessageBatchOperateDTO req);

        /// <summary>
        /// 批量标记智能消息为已处理,其中取消也在该请求中，状态码为：2。
        /// 其余状态由各个工单自己的服务接口进行更改
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [OperationContract]
        Task<bool> BatchSetProcessedAsync(IntelligentMessageBatchOperateDTO req);

        /// <summary>
        /// 批量删除智能消息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        [OperationContract]
        Task<bool> BatchDeleteAsync(IntelligentMessageBatchOperateDTO req);
    }
}
