/*
 * Builds a lookup of subsystem IDs whose registered events are non-system and flagged for
 * begin-execute, limited to public rows and the logged-in user's tenant. GetConvertDictionary
 * assembles the search filter, sends it to GetQueryRegEvents through MsgServiceProxy, and maps
 * each distinct SYS_ID to itself.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Message.IService.Proxy;
using SCM.Contract.ConvertValue.Message;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Message.ConvertValue
{
    public class ConvertSysCodeWithExcute : IConvertSysCodeWithExcute
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // Asks for a single page of up to 99999 rows, so the lookup comes from one call rather
            // than from paging.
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
                    new ConditionItem("IS_BEGIN_EXCUTE",QueryMethod.Equal,"Y")
                    }
                }
            };

            //添加限制条件公开、当前租户
            var limitData = new List<string>(2) { "PUBLIC" };
            // With no login, only public rows match; with tenant "T1" the filter becomes TT_ID in
            // ("PUBLIC", "T1").
            if (UserContext.IsLogin()) limitData.Add(UserContext.GetLoginUser().TTID);
            searchParameters.QueryModel.Items.Add(new ConditionItem("TT_ID", QueryMethod.In, limitData));

            var queryData = MsgServiceProxy.GetInstance().GetQueryRegEvents(ref searchParameters) ?? new List<SCM.Message.DTO.RegEvent.DTOQueryRegEvent>();

            // Distinct keeps ToDictionary from throwing on repeated SYS_ID values when several
            // events share a subsystem.
            return queryData.Select(item => item.SYS_ID).Distinct().ToDictionary(key => key, value => value);
        }
    }
}
