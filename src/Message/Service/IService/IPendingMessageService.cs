/*
 * Declares the WCF contract for pending messages. It offers four list queries (to-do, high
 * priority, favorite, complete) that take SearchParameters and return a
 * PendingMessageListResultDTO, plus batch status, favorite, delete and received-time operations.
 * It also covers detail lookup, data-tag editing, an AI user-tag switch and per-list tag
 * statistics. Every member but one carries [OperationContract].
 */
using System.Collections.Generic;
using System.ServiceModel;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Contract.Common.OpenApi;
using SCM.Contract.Common.SignalR;
using SCM.Message.DTO.QueryDTO;
using SCM.RoleManage.DTO;

namespace SCM.Message.Service.IService
{
    /// <summary>
    /// [ServiceContract] makes the interface a WCF contract; only members marked
    /// [OperationContract] become callable operations.
    /// </summary>
    [ServiceContract]
    public interface IPendingMessageService
    {
        [OperationContract]
        PendingMessageListResultDTO GetTodoList(SearchParameters searchParameters);

        [OperationContract]
        PendingMessageListResultDTO GetHighPriorityList(SearchParameters searchParameters);

        [OperationContract]
        PendingMessageListResultDTO GetFavoriteList(SearchParameters searchParameters);

        [OperationContract]
        PendingMessageListResultDTO GetCompleteList(SearchParameters searchParameters);

        /// <summary>
        /// Uses the same SearchParameters as the four list queries but returns a bare List instead
        /// of a PendingMessageListResultDTO.
        /// </summary>
        [OperationContract]
        List<PendingMessageQueryDTO> SearchPendingMessageList(SearchParameters searchParameters);

        /// <summary>
        /// All batch operations share PendingMessageBatchOperateDTO as input and
        /// BatchDataOperateResponse as output; the method called decides the action.
        /// </summary>
        [OperationContract]
        BatchDataOperateResponse BatchDeleteMessage(PendingMessageBatchOperateDTO req);

        [OperationContract]
        BatchDataOperateResponse BatchSetStatusAsComplete(PendingMessageBatchOperateDTO req);

        [OperationContract]
        BatchDataOperateResponse BatchSetStatusAsRead(PendingMessageBatchOperateDTO req);

        [OperationContract]
        BatchDataOperateResponse BatchSetStatusAsInComplete(PendingMessageBatchOperateDTO req);

        /// <summary>
        /// Has no [OperationContract], so WCF does not expose it, though every implementer must
        /// still provide it.
        /// </summary>
        public BatchDataOperateResponse BatchSetStatusAsUnRead(PendingMessageBatchOperateDTO req);

        [OperationContract]
        BatchDataOperateResponse BatchSetFavority(PendingMessageBatchOperateDTO req);

        [OperationContract]
        BatchDataOperateResponse BatchSetUnFavority(PendingMessageBatchOperateDTO req);

        [OperationContract]
        BatchDataOperateResponse BatchSetReceivedTime(PendingMessageBatchOperateDTO req);

        [OperationContract]
        PendingMessageQueryDTO SavePendingMessageDataTags(PendingMessageDataTagEditDTO req);

        [OperationContract]
        PendingMessageQueryDTO GetPendingMessageDetail(PendingMessageDetailRequestDTO req);

        [OperationContract]
        string AddUserTagByAI();

        /// <summary>
        /// Setter and getter share UserSettingsEditDTO; the setter returns that DTO instead of
        /// void.
        /// </summary>
        [OperationContract]
        UserSettingsEditDTO SetSwitchAddUserTagByAI(UserSettingsEditDTO setting);

        [OperationContract]
        UserSettingsEditDTO GetSwitchAddUserTagByAI();

        [OperationContract]
        PendingMessageStatResultDTO GetPendingMessageStatResult();

        [OperationContract]
        SignalRListResultDTO<UserTagQueryDTO> GetEnabledUserTagList();

        /// <summary>
        /// Each statistics method pairs with one list query and takes no SearchParameters.
        /// </summary>
        [OperationContract]
        SignalRListResultDTO<UserTagQueryDTO> GetPendingTagStatistics();

        [OperationContract]
        SignalRListResultDTO<UserTagQueryDTO> GetHighPriorityTagStatistics();

        [OperationContract]
        SignalRListResultDTO<UserTagQueryDTO> GetFavoriteTagStatistics();

        [OperationContract]
        SignalRListResultDTO<UserTagQueryDTO> GetCompletedTagStatistics();
    }
}
