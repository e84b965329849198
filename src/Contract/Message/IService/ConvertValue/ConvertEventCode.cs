/*
 * Builds a lookup from event code to event name over registered non-system events visible to
 * public rows and the current tenant. The param value decides whether only begin-execute events
 * count. The filter goes to GetQueryRegEvents through MsgServiceProxy, and the rows are grouped by
 * EVENT_CODE.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Message.IService.Proxy;
using SCM.Contract.ConvertValue.Message;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Message.IService.ConvertValue;
public class ConvertEventCode : IConvertEventCode
{
    /// <summary>
    /// 获取到转换关系字典
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    public Dictionary<string, string> GetConvertDictionary(string param)
    {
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
                    new ConditionItem("IS_SYS",QueryMethod.Equal,"N"),
                }
            }
        };
        // This is an exact, case-sensitive match, so any other value, null included, leaves
        // begin-execute events unfiltered.
        if (param == "BeginExcute")
        {
            searchParameters.QueryModel.Items.Add(new ConditionItem("IS_BEGIN_EXCUTE", QueryMethod.Equal, "Y"));
        }
        //添加限制条件公开、当前租户
        var limitData = new List<string>(2) { "PUBLIC" };
        if (UserContext.IsLogin()) limitData.Add(UserContext.GetLoginUser().TTID);
        searchParameters.QueryModel.Items.Add(new ConditionItem("TT_ID", QueryMethod.In, limitData));

        var queryData = MsgServiceProxy.GetInstance().GetQueryRegEvents(ref searchParameters) ?? new List<SCM.Message.DTO.RegEvent.DTOQueryRegEvent>();

        // Grouping keeps one entry per code: rows E1/"A" then E1/"B" give E1 → "A", the first row
        // in the order returned.
        return queryData.GroupBy(item => item.EVENT_CODE).ToDictionary(key => key.Key, value => value.FirstOrDefault()?.EVENT_NAME);
    }
}
