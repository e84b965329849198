/*
 * Checks the three converters against six registered events spread over PUBLIC, T001 and T002.
 * xUnit runs the constructor afresh for each test. It points the static IMsgService contract at
 * those events and signs in as T001. The shared collection keeps these tests from running
 * alongside other classes that re-register the same contract. Key order in the expected sequences
 * follows the order of the event list.
 */
using System.Collections.Generic;
using MessageService;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Message.ConvertValue;
using SCM.Contract.Message.IService.ConvertValue;
using SCM.Message.DTO.EmailSetting;
using SCM.Message.DTO.RegEvent;
using SCM.Message.Service.IService;
using Xunit;

namespace SCM.Tests;

/// <summary>
/// The three value converters, called as the framework's converter tool calls them, over events
/// that the message service holds.
/// </summary>
[Collection("Remote message service")]
public class ConverterTests
{
    public ConverterTests()
    {
        RemoteProxy.Register<IMsgService>(new MsgService(new List<DTOQueryRegEvent>
        {
            Event("PUBLIC", "WMS", "ORDER_IN", "Order received", isSys: "N", beginExcute: "Y"),
            Event("PUBLIC", "BMS", "BILL", "Bill issued", isSys: "N", beginExcute: "N"),
            Event("PUBLIC", "SYS", "SYNC", "Queue synchronised", isSys: "Y", beginExcute: "Y"),
            Event("T001", "TMS", "ORDER_IN", "Transport order received", isSys: "N", beginExcute: "Y"),
            Event("T001", "TMS", "LOAD", "Truck loaded", isSys: "N", beginExcute: "N"),
            Event("T002", "OMS", "PAY", "Payment received", isSys: "N", beginExcute: "Y"),
        }, new Dictionary<string, DTOEditEmailSetting>()));
        // The signed-in tenant decides which tenant rows count: T001's events are in scope and
        // T002's are not.
        UserContext.Login(new LoginUser { TTID = "T001" });
    }

    [Fact]
    public void EventCodeMapsCodesToNamesOfPublicAndTenantEvents()
    {
        var names = Convert(new ConvertEventCode(), "");

        // ORDER_IN appears twice, and the public name "Order received" is expected rather than
        // T001's name. SYNC is left out because IS_SYS is "Y", and PAY is left out because it
        // belongs to T002.
        Assert.Equal(new Dictionary<string, string>
        {
            ["ORDER_IN"] = "Order received",
            ["BILL"] = "Bill issued",
            ["LOAD"] = "Truck loaded",
        }, names);
    }

    [Fact]
    public void EventCodeNarrowsToBeginExcuteOrToPublicWithNobodySignedIn()
    {
        // BILL and LOAD have IS_BEGIN_EXCUTE "N", and SYNC is a system event, so only ORDER_IN
        // remains.
        Assert.Equal(new[] { "ORDER_IN" }, Convert(new ConvertEventCode(), "BeginExcute").Keys);

        // With nobody signed in, only the PUBLIC events apply. LOAD drops out, and SYNC stays
        // excluded as a system event.
        UserContext.Logout();
        Assert.Equal(new[] { "ORDER_IN", "BILL" }, Convert(new ConvertEventCode(), "").Keys);
    }

    [Fact]
    public void SysIDMapsEachSubsystemToItselfAndTakesSystemEventsOnlyWithSystem()
    {
        var ids = Convert(new ConvertSysID(), "");

        // Each subsystem ID maps to itself. SYS is left out without the "System" parameter, and
        // OMS is left out because it belongs to T002.
        Assert.Equal(new Dictionary<string, string> { ["WMS"] = "WMS", ["BMS"] = "BMS", ["TMS"] = "TMS" }, ids);
        // "System" adds SYS at its position in the event list.
        Assert.Equal(new[] { "WMS", "BMS", "SYS", "TMS" }, Convert(new ConvertSysID(), "System").Keys);
    }

    [Fact]
    public void SysCodeWithExcuteGivesSubsystemsOfNonSystemEventsThatBeginExecution()
    {
        var ids = Convert(new ConvertSysCodeWithExcute(), "");

        // BMS drops out because BILL has IS_BEGIN_EXCUTE "N", SYS because it is a system event,
        // and OMS because it belongs to T002.
        Assert.Equal(new Dictionary<string, string> { ["WMS"] = "WMS", ["TMS"] = "TMS" }, ids);
    }

    private static Dictionary<string, string> Convert(IConvertValue converter, string param)
    {
        // Calls through IConvertValue, the only view of a converter that the framework's converter
        // tool has.
        return converter.GetConvertDictionary(param);
    }

    private static DTOQueryRegEvent Event(string ttid, string sysId, string code, string name, string isSys, string beginExcute)
    {
        return new DTOQueryRegEvent { TT_ID = ttid, SYS_ID = sysId, EVENT_CODE = code, EVENT_NAME = name, IS_SYS = isSys, IS_BEGIN_EXCUTE = beginExcute };
    }
}
