using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.CommonModels.QueueModel;
using Quantum.FrameWorkCore.CommonModels.ApiRequest;
using Quantum.FrameWorkCore.EFEx;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.Framework.BaseClass.Attributes;
using Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;
using SCM.Message.DTO.AsyncJob;

using SCM.Message.DTO.EmailSetting;
using SCM.Message.DTO.Enum;
using SCM.Message.DTO.EventLog;
using SCM.Message.DTO.EventSubscribe;
using SCM.Message.DTO.Message;
using SCM.Message.DTO.Model;
using SCM.Message.DTO.SMDTO;
using SCM.Message.DTO.MsgDTO;
using SCM.Message.DTO.PersonMsg;
using SCM.Message.DTO.PersonMsg.Umeng;
using SCM.Message.DTO.RegEvent;
using SCM.Message.Service.Tools;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Quantum.FrameWorkCore.BaseClass;

namespace SCM.Message.Service.IService;
/// <summary>
/// Remote contract of the message service; EventLogStatu is declared known so that enum can cross
/// the service boundary.
/// </summary>
[ServiceContract]
[ServiceKnownType(typeof(EventLogStatu))]
public interface IMsgService
{
    /// <summary>
    /// Called to bring the remote service up before real calls, with no result.
    /// </summary>
    [OperationContract]
    void Activate();

    /// <summary>
    /// Fetches one personal message by its ID.
    /// </summary>
    [OperationContract]
    DTOQueryPersonMsg GetPersonMsgByID(string id);

    /// <summary>
    /// The argument holds several IDs in one string, as the plural name suggests.
    /// </summary>
    [OperationContract]
    void DeletePersonMsg(string gids);

    /// <summary>
    /// 获取信息统计信息
    /// </summary>
    /// <param name="ttid"></param>
    /// <returns></returns>
    [OperationContract]
    List<sum_info> GetSumInfos(string ttid);

    /// <summary>
    /// 分页查询个人消息
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    [OperationContract]
    List<DTOQueryPersonMsg> GetPersonMsg(ref SearchParameters searchParameters);

    /// <summary>
    /// 获取未读数
    /// </summary>
    /// <param name="userID"></param>
    /// <returns></returns>
    [OperationContract]
    int GetPersonMsgNoReadCount(string userID);

    /// <summary>
    /// 标记消息为已读
    /// </summary>
    /// <param name="guid"></param>
    /// <returns></returns>
    [OperationContract]
    DTOQueryPersonMsg MarkPersonMsgRead(string guid);

    /// <summary>
    /// 批量已读
    /// </summary>
    /// <param name="guids"></param>
    [OperationContract]
    void MarkPersonMsgsRead(List<string> guids);

    /// <summary>
    /// 批量已读当前用户所有未读消息
    /// </summary>
    /// <param name="to"></param>
    void MarkPersonAllMsgsRead(string to);

    /// <summary>
    /// 通过时间戳获取事件日志 毫秒精度
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    [OperationContract]
    List<DTOQueryEventLog> GetEventLogs(SearchParameters searchParameters);

    /// <summary>
    /// 通过时间戳获取事件日志,分页 毫秒精度 逻辑
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    PageResult<DTOQueryEventLog> GetPagedEventLogs(SearchParameters searchParameters);

    /// <summary>
    /// 读取事件日志[设置状态为：读取中,并设置：读取时间]
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    [OperationContract]
    List<DTOQueryEventLog> ReadEventLogs(SearchParameters searchParameters);

    /// <summary>
    /// 异步处理事件日志(立即)
    /// </summary>
    /// <returns>转换为队列失败的；也就是执行失败的</returns>
    List<string> AsynExcuteEventLogs(List<string> listKey);

    /// <summary>
    /// 处理事件日志
    /// </summary>
    /// <param name="guid"></param>
    [OperationContract]
    bool HanderEventLog(string guid);

    /// <summary>
    /// 重置事件状态
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="errMsg"></param>
    [OperationContract]
    void ResetEventLog(string guid, string errMsg);

    /// <summary>
    /// 批量修改事件状态
    /// </summary>
    /// <param name="events"></param>
    /// <param name="errMsg"></param>
    /// <param name="tryCount"></param>
    [OperationContract]
    void ResetEventLogs(List<string> events, string errMsg, int tryCount);

    /// <summary>
    /// 更新超过分钟数的读取中状态为挂起中
    /// </summary>
    /// <param name="minutes">分钟</param>
    /// <param name="isLongExc">是否长事件</param>
    [OperationContract]
    void UpdateEventLogTimeOut(double minutes, string isLongExc = "Y");

    /// <summary>
    /// 接收短事件消息
    /// </summary>
    /// <param name="sysId"></param>
    /// <param name="eventCode"></param>
    /// <param name="serializeString"></param>
    [OperationContract]
    void AcceptEventMsg(string sysId, string eventCode, string serializeString);

    /// <summary>
    /// 接受短事件消息组
    /// </summary>
    /// <param name="sysId">子系统ID</param>
    /// <param name="eventCode">事件代码</param>
    /// <param name="listSerializeString">事件参数组</param>
    [OperationContract]
    void AcceptEventMsgs(string sysId, string eventCode, List<string> listSerializeString);

    /// <summary>
    /// 接收短事件消息(同步)
    /// </summary>
    /// <param name="sysId"></param>
    /// <param name="eventCode"></param>
    /// <param name="serializeString"></param>
    /// <param name="ttId"></param>
    /// <param name="createBy">传递进来的创建用户，用于获取登陆用户</param>
    [OperationContract]
    void AcceptSyncMsg(string sysId, string eventCode, string serializeString, string ttId, string? createBy = null);

    /// <summary>
    /// 接收短事件消息组(同步)
    /// </summary>
    /// <param name="sysId">子系统ID</param>
    /// <param name="eventCode">事件代码</param>
    /// <param name="listSerializeString">事件参数组</param>
    /// <param name="ttId">租户ID</param>
    [OperationContract]
    void AcceptSyncMsgs(string sysId, string eventCode, List<string> listSerializeString, string ttId);

    /// <summary>
    /// 异步发送事件到队列
    /// </summary>
    /// <param name="eventMsgs"></param>
    /// <returns>返回异步发生异常的事件数据Key</returns>
    [OperationContract]
    List<string> AcceptAsynMsgs(List<DTOEventLog> eventMsgs);

    /// <summary>
    /// 通过GID查询用户组
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    [OperationContract]
    UserGroupEditDTO GetUserGroupByGID(string gid);

    /// <summary>
    /// 获取用户组列表,分页带参数
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    [OperationContract]
    List<UserGroupQueryDTO> GetUserGroupList(ref SearchParameters searchParameters);

    /// <summary>
    /// 查询推送的消息
    /// </summary>
    /// <returns></returns>
    [OperationContract]
    List<DTOQueryPersonMsg> GetPushedMsg();

    /// <summary>
    /// 根据Key删除用户组,联动删除用户组角色中相关的数据
    /// </summary>
    /// <param name="listKey"></param>
    void DeleteUserGroup(List<string> listKey);

    /// <summary>
    /// 根据Key删除用户组详情表
    /// </summary>
    /// <param name="listKey"></param>
    void DeleteUserGroupDetails(List<string> listKey);

    /// <summary>
    /// 获取短信设置
    /// </summary>
    /// <returns></returns>
    DTOEditSMSSetting GetSMSSetting();

    /// <summary>
    /// 保存用户组
    /// </summary>
    /// <param name="userGroupDTO"></param>
    /// <param name="saveAction"></param>
    void SaveUserGroup(UserGroupEditDTO userGroupDTO, SaveAction saveAction = SaveAction.Edit);

    /// <summary>
    /// 获取用户组详情数据 根据GID
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    List<UserGroupDetailQueryDTO> GetUserGroupDetailList(ref SearchParameters searchParameters);

    /// <summary>
    /// 保存用户组详情
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="list"></param>
    void SaveUserGroupDetails(string gid, List<UserGroupDetailEditDTO> list);

    /// <summary>
    /// 获取短信模版数据
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    List<sms_templates> GetSMSTemplate(SearchParameters searchParameters);

    /// <summary>
    /// 获取短信模版数据
    /// </summary>
    /// <param name="content"></param>
    /// <returns></returns>
    DTOEditSMSTemplate? GetSMSTemplateByContent(string content);

    /// <summary>
    /// 获取短信模版数量
    /// </summary>
    /// <param name="tid"></param>
    /// <returns></returns>
    int GetSMSTemplateCount(string tid);

    /// <summary>
    /// 删除短信模版
    /// </summary>
    /// <param name="ttid"></param>
    /// <param name="tid"></param>
    void DeleteSMSTemplate(string ttid, string tid);

    /// <summary>
    /// 获取短信剩余条数
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    sms_useraccount GetSMSUserAccount(string uid);

    /// <summary>
    /// 更新短信数量
    /// </summary>
    [OperationContract]
    void UpdateSumInfo();

    /// <summary>
    /// 新增短信充值订单
    /// </summary>
    /// <param name="ttid"></param>
    /// <param name="payment"></param>
    /// <param name="subject"></param>
    /// <param name="body"></param>
    /// <param name="rid"></param>
    void CreateSMSRechargeOrder(string ttid, int payment, string subject, string body, ref string rid);

    /// <summary>
    /// Saves changes to an existing SMS recharge order.
    /// </summary>
    void UpdateSMSRechargeOrder(DTOEditSMSRecharge smsRecharge);

    /// <summary>
    /// Reads one recharge order of a tenant by its order ID.
    /// </summary>
    DTOEditSMSRecharge GetSMSRechargeOrder(string ttid, string rid);

    /// <summary>
    /// Pages through recharge orders using the given search conditions.
    /// </summary>
    List<DTOQueryOrderRecharge> GetSMSRechargeOrder(SearchParameters searchParameters);

    /// <summary>
    /// 获取用户组角色列表,分页带参数
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    List<UserGroupRoleQueryDTO> GetUserGroupRoleList(ref SearchParameters searchParameters);


    /// <summary>
    /// 删除指定月份前的事件日志
    /// </summary>
    /// <param name="month"></param>
    [OperationContract]
    [Obsolete("使用DeleteEventLogAheadOfTimestamp替换")]
    void DeleteEventLogByDate(int month);

    /// <summary>
    /// 删除指定时间戳之前的事件日志
    /// </summary>
    /// <param name="timestamp"></param>
    [OperationContract]
    void DeleteEventLogAheadOfTimestamp(long timestamp);


    /// <summary>
    /// 删除指定月份前的发送记录
    /// </summary>
    /// <param name="month"></param>
    [OperationContract]
    void DeleteSendLogByDate(int month);

    /// <summary>
    /// 插入个人消息
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="commit"></param>
    [OperationContract]
    void InsertPersonMsg(person_msg msg, bool commit);

    /// <summary>
    /// 批量插入个人消息
    /// </summary>
    /// <param name="msgs"></param>
    /// <param name="commit"></param>
    [OperationContract]
    void InsertPersonMsgList(List<person_msg> msgs, bool commit);

    /// <summary>
    /// 批量插入个人消息并且推送到Umeng
    /// </summary>
    /// <param name="msgs"></param>
    /// <param name="commit"></param>
    /// <param name="umengSend"></param>
    [OperationContract]
    void InsertPersonMsgAndUmengList(List<person_msg> msgs, bool commit, bool umengSend);

    /// <summary>
    /// 查询企业公告
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    [OperationContract]
    List<MessageQueryDTO> GetMessageList(ref SearchParameters searchParameters);

    /// <summary>
    /// 获取登录用户消息
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    [OperationContract]
    List<MessageDetailQueryDTO> GetMessageByUserList(ref SearchParameters searchParameters);

    /// <summary>
    /// 保存消息
    /// </summary>
    /// <param name="ms"></param>
    /// <returns></returns>
    [OperationContract]
    string SaveMessage(MessageEditDTO ms);

    /// <summary>
    /// 确认消息
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    [OperationContract]
    void ConfirmMessage(string gid);

    /// <summary>
    /// 重新发布消息
    /// </summary>
    /// <param name="gid"></param>
    [OperationContract]
    void RepublishMessage(string gid);

    /// <summary>
    /// 查询明细
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    [OperationContract]
    MessageEditDTO GetMessageEdit(string gid);

    /// <summary>
    /// 删除消息
    /// </summary>
    /// <param name="listKey"></param>
    [OperationContract]
    void DeleteMessage(List<string> listKey);

    /// <summary>
    /// 查询消息包(校验与通知消息)
    /// </summary>
    /// <returns></returns>
    [OperationContract]
    [IgnoreLoginTimeSet]
    MessagePacket GetMessagePacket();

    /// <summary>
    /// 确认通知消息
    /// </summary>
    /// <param name="guid"></param>
    /// <returns></returns>
    [OperationContract]
    MessageEditDTO UpdateReadNoticeMessage(string guid);

    /// <summary>
    /// 发送微信消息
    /// </summary>
    /// <returns></returns>
    [OperationContract]
    string SendWechatMessage(string ttid, string codeName, string content, string sendPhones);

    /// <summary>
    /// 根据客户ID,ERP代码,发送微信消息给运营平台
    /// </summary>
    /// <param name="customerID"></param>
    /// <param name="udf5"></param>
    /// <param name="ttid"></param>
    /// <param name="codeName"></param>
    /// <param name="content"></param>
    [OperationContract]
    void PT_SendWX(string customerID, string udf5, string ttid, string codeName, string content);

    /// <summary>
    /// 通过电话号码发送微信通知
    /// </summary>
    /// <param name="codename"></param>
    /// <param name="content"></param>
    /// <param name="tel"></param>
    /// <returns></returns>
    [OperationContract]
    void SendWXByTel(string codename, string content, string tel);

    /// <summary>
    /// 保存用户组角色
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="roleID"></param>
    void SaveUserGroupRole(string gid, string roleID);

    /// <summary>
    /// 根据Key删除用户组角色
    /// </summary>
    /// <param name="listKey"></param>
    void DeleteUserGroupRoles(List<string> listKey);

    /// <summary>
    /// 获取用户组用户列表
    /// </summary>
    /// <param name="searchParameters"></param>
    /// <returns></returns>
    List<UserGroupUserQueryDTO> GetUserGroupUserList(ref SearchParameters searchParameters);

    /// <summary>
    /// 保存用户组用户
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="userID"></param>
    void SaveUserGroupUser(string gid, string userID);

    /// <summary>
    /// 根据Key删除用户组用户
    /// </summary>
    /// <param name="listKey"></param>
    void DeleteUserGroupUsers(List<string> listKey);

    /// <summary>
    /// 执行事件[通过平台Http传值执行，参数往往多]
    /// </summary>
    /// <param name="sysId">子系统ID</param>
    /// <param name="eventCode">事件代码</param>
    /// <param name="ttid">租户ID</param>
    /// <param name="eventData">数据，所有参数的列表数据</param>
    /// <returns></returns>
    [OperationContract]
    SimpleJsonData ExcuteEvent(string sysId, string eventCode, string ttid, string eventData);

    /// <summary>
    /// 获取发送记录
    /// </summary>
    /// <param name="guid">发送记录的ID</param>
    /// <returns></returns>
    [OperationContract]
    DTOQuerySendLog GetSendLogByGUID(string guid);

    /// <summary>
    /// 发送用户组消息
    /// </summary>
    /// <param name="listKey">发送记录的ID</param>
    [OperationContract]
    void SendMsg(List<string> listKey);

    /// <summary>
    /// 获取邮件设置信息
    /// </summary>
    /// <param name="ttid">租户ID</param>
    /// <returns></returns>
    [OperationContract]
    DTOEditEmailSetting GetEmailSetting(string ttid);
    /// <summary>
    /// 最近半小时统计信息
    /// </summary>
    /// <returns>Tuple&lt;List&lt;string>, List&lt;object>, List&lt;object>></returns>
    Tuple<List<string>, List<object>, List<object>> GetHalfHourStatisticsInfo();

    /// <summary>
    /// 有租户标识的处理中的信息数
    /// </summary>
    /// <param name="ttid">租户ID</param>
    /// <returns></returns>
    int GetProcessMsgCountByTTid(string ttid);
    /// <summary>
    /// 获取带有租户标识的处理时间排名
    /// </summary>
    /// <param name="ttid">租户ID</param>
    /// <returns></returns>
    List<DTOQueryEventLog> GetProcessTimeTop10(string ttid);

    /// <summary>
    /// 重新发送发送记录
    /// </summary>
    /// <param name="count"></param>
    /// <param name="searchParam"></param>
    [OperationContract]
    void ReSendSendLog(int count, string searchParam);

    /// <summary>
    /// 通过Guid仅重置读取中状态
    /// </summary>
    /// <param name="guid"></param>
    /// <param name="errMsg"></param>
    void ResetEventLogByGUID(string guid, string errMsg);

    /// <summary>
    /// Umeng推送
    /// <para>采用的Http接口，不带签名的，所有注意非SAAS场景的公网IP绑定的关系</para>
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    [OperationContract]
    ReturnJsonClass? PushUmengMsg(UmengMsgSendDTO param);

    #region 事件订阅代码

    /// <summary>
    /// 获取事件代码
    /// </summary>
    /// <param name="searchParameters">事件查询条件</param>
    /// <returns>事件登记集合</returns>
    [OperationContract]
    List<DTOQueryRegEvent> GetQueryRegEvents(ref SearchParameters searchParameters);

    /// <summary>
    /// 批量启动异步事件
    /// </summary>
    /// <returns></returns>
    [OperationContract]
    List<string> BeginExcuteEvent(List<DTOEventLog> eventMsgs);

    #endregion

    #region 异步处理相关

    /// <summary>
    /// 子系统事件执行前发异步处理消息内容
    /// </summary>
    /// <param name="eventCode">事件代码</param>
    /// <param name="sysID">子系统标识</param>
    /// <param name="eventData"></param>
    /// <param name="ttid"></param>
    [OperationContract]
    void EventExcuteBefore(string eventCode, string sysID, string eventData, string ttid);

    /// <summary>
    /// 子系统事件执行前发异步处理消息内容
    /// </summary>
    /// <param name="eventCode">事件代码</param>
    /// <param name="sysID">子系统标识</param>
    /// <param name="eventData"></param>
    /// <param name="ttid"></param>
    List<ApiResult> EventExcuteBeforeResult(string eventCode, string sysID, string eventData, string ttid);
    #endregion

    #region 异步任务相关

    /// <summary>
    /// 提交异步任务
    /// </summary>
    /// <param name="asyncJob">异步任务</param>
    /// <returns></returns>
    void SendAsyncJob(SaveAsyncJobDTO asyncJob);

    /// <summary>
    /// 查询异步任务
    /// </summary>
    /// <param name="searchParameters">异步任务查询条件</param>
    /// <returns>异步任务集合</returns>
    public List<QueryAsyncJobDTO> QueryAsyncJob(SearchParameters searchParameters);

    /// <summary>
    /// 检查并更新异步任务的EventLog状态
    /// </summary>
    /// <param name="jobGuids">异步任务的Guid集合</param>
    public void CheckAndUpdateAsyncJobStatus(List<string>? jobGuids = null);

    /// <summary>
    /// 获取异步任务进度
    /// </summary>
    /// <param name="searchParameters">异步任务查询条件</param>
    public int[] GetAsyncJobCount(SearchParameters searchParameters);

    #endregion

    /// <summary>
    /// 查询事件订阅需要通知的接口信息
    /// </summary>
    /// <param name="sysId"></param>
    /// <param name="eventCode"></param>
    /// <returns></returns>
    List<DTOQueryCurlTemplate> GetQueryCurlTemplates(string sysId, string eventCode);

    /// <summary>
    /// Results are cached locally on the client for 60 with an absolute policy, so subscription
    /// changes can take that long to show up.
    /// </summary>
    [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.Absolute, TimeOut = 60)]
    List<DTOSubscribeInfo> GetSubscribeEventCode(string sysId, string ttid);

    /// <summary>
    /// 同步队列数据
    /// </summary>
    void SyncQueue();
}
