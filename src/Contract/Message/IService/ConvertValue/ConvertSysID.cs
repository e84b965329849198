/*
 * Builds a lookup of subsystem IDs from registered events visible to public rows and the current
 * tenant, mapping each ID to itself. Unless param is "System", system events are left out; the
 * filter is sent to GetQueryRegEvents through MsgServiceProxy.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Message.IService.Proxy;
using SCM.Contract.ConvertValue.Message;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Message.IService.ConvertValue;
public class ConvertSysID : IConvertSysID
{
    /// <summary>
    /// 获取到转换关系字典
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    public Dictionary<string, string> GetConvertDictionary(string param)
    {
        // Starts with no conditions, so the "System" case sends only the tenant filter.
        var searchParameters = new SearchParameters()
        {
            PageInfo = new PageInfo
            {
                CurrentPage = 1,
                PageSize = 99999
            },
            QueryModel = new QueryModel()
            {
                Items = new List<ConditionItem>
                {
                }
            }
        };
        // The comparison is case-sensitive, so null or "system" still adds IS_SYS = N and hides
        // system events.
        if (param != "System")
        {
            searchParameters.QueryModel.Items.Add(new ConditionItem("IS_SYS", QueryMethod.Equal, "N"));
        }

        //添加限制条件公开、当前租户
        var limitData = new List<string>(2) { "PUBLIC" };
        if (UserContext.IsLogin()) limitData.Add(UserContext.GetLoginUser().TTID);
        searchParameters.QueryModel.Items.Add(new ConditionItem("TT_ID", QueryMethod.In, limitData));

        // A null reply becomes an empty list, which yields an empty dictionary instead of an
        // exception.
        var queryData = MsgServiceProxy.GetInstance().GetQueryRegEvents(ref searchParameters) ?? new List<SCM.Message.DTO.RegEvent.DTOQueryRegEvent>();

        return queryData.Select(item => item.SYS_ID).Distinct().ToDictionary(key => key, value => value);
    }
}
