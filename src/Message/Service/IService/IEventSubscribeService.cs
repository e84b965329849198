/*
 * Declares the WCF contract for managing event subscriptions: saving and deleting subscriptions,
 * reading their filter rules, saving and deleting their execution processes, and managing entries
 * for entering event handling. It also looks up a subscription's registered event and type name
 * from its esGUID, and finds a subscription from a system id, event code and ttId. Under WCF, only
 * methods marked OperationContract become service operations, so the unmarked methods here stay on
 * the interface without being callable by remote clients.
 */
using System.Collections.Generic;
using System.ServiceModel;
using SCM.Message.DTO.Model;
using SCM.Message.DTO.EventSubscribe;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.WebUI;
using SCM.Message.DTO.EventExcuteProcess;

namespace SCM.Message.Service.IService
{
    /// <summary>
    /// 业务服务接口
    /// 返回值及参数建议使用DTO
    /// </summary>        
    [ServiceContract]
    public interface IEventSubscribeService
    {
        //
        // 事件订阅服务契约
        //
        // 1-事件订阅保存契约
        [OperationContract()]
        string SaveEventSubscribe(DTOEditEventSubscribe eventSubscribeDTO);

        /// <summary>
        /// 事件订阅删除契约
        /// </summary>
        /// <param name="esGUIDs">事件Guid集合</param>
        void DeleteEventSubscribe(List<string> esGUIDs);

        /// <summary>
        /// 通过EsGUID获取事件订阅的过滤规则
        /// </summary>
        [OperationContract()]
        List<event_filter_rule> GetEventFilterRule(string esGUID, decimal lineID);

        /// <summary>
        /// 删除事件订阅的执行过程方法
        /// </summary>
        /// <param name="esGUID">事件Guid</param>
        void DeleteEventExcuteProcess(string esGUID, List<decimal> lineIDs);

        /// <summary>
        /// 保存事件订阅的执行过程方法
        /// </summary>
        [OperationContract()]
        void SaveEventExcuteProcess(DTOEditEventExcuteProcess eventExcuteProcessDTO, List<RuleSetValue> qtRuleSetValues);

        /// <summary>
        /// 通过esGUID获得事件订阅的类型名称
        /// </summary>
        [OperationContract()]
        string GetTypeFullNameByEventSub(string esGUID);

        /// <summary>
        /// 通过sysId/eventCode/ttId获取事件订阅信息
        /// </summary>
        /// <param name="sysId">系统Id</param>
        /// <param name="eventCode">事件注册码</param>
        /// <param name="ttId">事物Id</param>
        [OperationContract()]
        event_subscribe GetEventSubscribeByID(string sysId, string eventCode, string ttId);

        /// <summary>
        /// 通过获取regEvent信息根据esGUID
        /// </summary>
        [OperationContract()]
        reg_event GetRegEventByEventSub(string esGUID);

        /// <summary>
        /// The ref parameter lets the implementation hand back a changed SearchParameters alongside
        /// the result list. Without an OperationContract attribute, WCF does not expose this
        /// method.
        /// </summary>
        List<DTOQueryEventExcuteBeginProcess> GetQueryEventExcuteBeginProcess(ref SearchParameters searchParameters);

        // 获取DTO编辑事件执行起始过程

        DTOEditEventExcuteBeginProcess GetEditEventExcuteBeginProcess(string guid);

        /// <summary>
        /// 保存进入事件处理过程
        /// </summary>
        void SaveEventExcuteBeginProcess(DTOEditEventExcuteBeginProcess edit);

        /// <summary>
        /// Takes a batch of keys so that several entries can be deleted in one call. This method
        /// also lacks OperationContract, so WCF clients cannot call it.
        /// </summary>
        void DeleteEventExcuteBegin(List<string> listKey);
    }
}
